/*
 * One timer event, as Config.ReadTimerEvents reads it from the JSON stored in the settings.
 */
namespace YF
{
    public class EventDataGrid
    {
    }
}
