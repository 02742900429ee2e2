/*
 * Starts the message loop with Form1 and returns when it closes.
 */
namespace DrzewoKatalogow
{
    static class Program
    {
        [System.MTAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new Form1());
        }
    }
}
