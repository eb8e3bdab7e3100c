using System;
using System.Windows.Forms;

namespace Tools
{
    internal static class Program
    {
        /// <summary>
        /// Starts the Item.bmd editor, or the Skill.bmd editor when the first argument is "skill".
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "skill")
            {
                Application.Run(new eSkill());
            }
            else
            {
                Application.Run(new eItem());
            }
        }
    }
}
