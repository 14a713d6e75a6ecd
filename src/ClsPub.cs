/*
 * Keeps the application's startup folder in a static field that callers can reassign.
 */
namespace Pub_Class
{
    public class ClsPub
    {
        public static string AppPath = System.Windows.Forms.Application.StartupPath;
    }
}
