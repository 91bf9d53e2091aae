using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace panda_movie_player
{
    public class Form1 : Form
    {
        private Process player;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Like a later launch, the first launch plays the second command-line entry.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length >= 2)
            {
                mplay(args[1]);
            }
        }

        public void mplay(string name)
        {
            if (player != null && !player.HasExited)
            {
                player.Kill();
            }
            Text = name;
            // mpv draws into this window; mpv's SDL fallback would open a window of its own.
            player = Process.Start("mpv", "--vo=gpu,x11 --wid=" + Handle + " \"" + name + "\"");
        }
    }
}
