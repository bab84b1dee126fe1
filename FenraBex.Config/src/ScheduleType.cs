/*
 * Lists the schedule interval options; None comes first, so it equals 0 and is the enum's default
 * value.
 */
namespace FenraBex.Config
{
    public enum ScheduleType
    {
        None,
        Hourly,
        Daily,
        Weekly,
        Monthly
    }
}
