// The start: does the Android head's part (MainActivity.OnCreate: the Forms platform, then LoadApplication(new App()))
// on the stand-in platform stubs/FormsHost, and runs until the app quits or Ctrl+C, printing each page as it is shown.
using System;
using FormsHost;
using MagicTablet;
using Xamarin.Forms;

namespace Example
{
    static class Program
    {
        static void Main()
        {
            Host.Init();
            Host.Invoke(() =>
            {
                App app = new App();
                app.PageAppearing += (sender, page) =>
                {
                    if (!(page is NavigationPage))
                        Console.WriteLine("Shown: " + page.GetType().Name);
                };
                Host.LoadApplication(app);
            });
            // Ctrl+C: the app goes to the background (its state is saved) before the process ends.
            Console.CancelKeyPress += (sender, e) => Host.Sleep();
            Host.WaitForQuit();
        }
    }
}
