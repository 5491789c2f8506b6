using System;
using System.Windows.Forms;

namespace ValleyEditor
{
    /**
     * The start of valley editor.
     */
    static class Program
    {
        /**
         * The main entry point: it runs the editor main form.
         */
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EditorMainForm());
        }
    }
}
