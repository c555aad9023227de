/*
 * Declares the signature that status notification handlers use, passing StatusArgs.
 */
namespace pspVideo9
{
    public delegate void NotificationHandler(object sender, StatusArgs e);
}
