/*
 * Makes the app run as a single instance: a later launch is routed to the running instance, which
 * passes that launch's second command-line entry to the main form's mplay.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace panda_movie_player
{
    public class SingleInstanceController: WindowsFormsApplicationBase
    {
        public SingleInstanceController() 
        { 
            IsSingleInstance = true;
            StartupNextInstance += new StartupNextInstanceEventHandler(this_StartupNextInstance);
        }

        private void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            Form1 form = MainForm as Form1;
            // Does nothing when the main form is not yet a Form1 or the launch gave fewer than two
            // command-line entries.
            if (form == null || e.CommandLine.Count < 2)
            {
                return;
            }
            form.mplay(e.CommandLine[1]);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }
    }
}
