/*
 * Holds sixteen settable fields: fifteen ints and the bool days. It has no methods, defaults or
 * validation, so each value is whatever its filler assigns, and the int fields start at 0.
 */
namespace EvlaRio.Processor.Models;

public class Expiry
{
    public int y { get; set; }

    public int m { get; set; }

    public int d { get; set; }

    public int h { get; set; }

    public int i { get; set; }

    public int s { get; set; }

    public int f { get; set; }

    public int weekday { get; set; }

    public int weekday_behavior { get; set; }

    public int first_last_day_of { get; set; }

    public int invert { get; set; }

    public bool days { get; set; }

    public int special_type { get; set; }

    public int special_amount { get; set; }

    public int have_weekday_relative { get; set; }

    public int have_special_relative { get; set; }
}
