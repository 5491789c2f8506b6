using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GameEd;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValleyEditor.Tests
{
    /**
     * The editor window, driven through its own handlers as the user's clicks reach them.
     */
    sealed class Editor : IDisposable
    {
        /// <summary>
        /// Handlers and designer fields are private, so reflection must also look at non-public
        /// instance members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly EditorMainForm Form = new EditorMainForm();

        public Editor()
        {
            // The window is shown so that the editor runs as it does for the user.
            Form.Show();
        }

        public GameEdControl Game { get { return Get<GameEdControl>("gameEd"); } }

        public Chamber Chamber(int n) { return Game.Chambers[n]; }

        public T Get<T>(string field) { return Get<T>(Form, field); }

        public static T Get<T>(object o, string field)
        {
            // An unknown field name makes GetField return null, so the call fails with a
            // NullReferenceException, not a cast error.
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        /** Runs one of the window's event handlers, as its menu item or button does. */
        public void Click(string handler)
        {
            Invoke(Form, handler, Form, EventArgs.Empty);
        }

        static void Invoke(object o, string method, params object[] args)
        {
            try
            {
                o.GetType().GetMethod(method, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // The handler's own exception is rethrown with its stack trace, so a test sees it
                // and not TargetInvocationException.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /** Raises a mouse event of the game editor control on the centre of a cell. */
        void Mouse(string on, MouseButtons button, int x, int y, int clicks = 1)
        {
            int half = GameEdControl.CellSize / 2;
            // With s = CellSize, cell (x, y) maps to pixel (x·s + s/2, y·s + s/2), so the point
            // can never land on a cell edge.
            Invoke(Game, on, new MouseEventArgs(button, clicks, x * GameEdControl.CellSize + half, y * GameEdControl.CellSize + half, 0));
        }

        public void Drag(int x1, int y1, int x2, int y2, MouseButtons button = MouseButtons.Left)
        {
            Mouse("OnMouseDown", button, x1, y1);
            // The first move stays on the start cell, so a drag begins where the button went down
            // before it moves on.
            Mouse("OnMouseMove", button, x1, y1);
            Mouse("OnMouseMove", button, x2, y2);
            Mouse("OnMouseUp", button, x2, y2);
        }

        public void ClickCell(int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Mouse("OnMouseDown", button, x, y);
            Mouse("OnMouseUp", button, x, y);
        }

        public void DoubleClickCell(int x, int y)
        {
            // This keeps the Windows order of down, up, down, double click, up, so the tools also
            // see the two single clicks.
            ClickCell(x, y);
            Mouse("OnMouseDown", MouseButtons.Left, x, y);
            Mouse("OnMouseDoubleClick", MouseButtons.Left, x, y, 2);
            Mouse("OnMouseUp", MouseButtons.Left, x, y);
        }

        /** File > New, the dialog answered with a number of chambers, or cancelled. */
        public void NewPyramid(int chambers, bool cancel = false)
        {
            Answering("newToolStripMenuItem_Click", d =>
            {
                // NumericUpDown throws for a value outside 1 to 255, the range the dialog sets.
                Get<NumericUpDown>(d, "numChamberCount").Value = chambers;
                Get<Button>(d, cancel ? "btnCancel" : "btnOK").PerformClick();
            });
        }

        /** Answers a file dialog with a path. */
        public static Action<Form> FileName(string path)
        {
            return d =>
            {
                // The name box is taken to be the first combo box that can be typed in; the
                // dialog's AcceptButton then confirms it.
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)d.AcceptButton).PerformClick();
            };
        }

        /** Closes a message box. */
        public static readonly Action<Form> Close = d => d.Close();

        /** Runs a handler whose dialogs are answered in turn; returns the text of the last one. */
        public string Answering(string handler, params Action<Form>[] answers)
        {
            // The answerer must start before Click, because a modal dialog blocks Click until the
            // dialog is answered.
            using (DialogAnswer answer = new DialogAnswer(answers))
            {
                Click(handler);
                // This is null when no dialog opened.
                return answer.Text;
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /**
     * Answers the dialogs that open while it lives, one answer each, in turn.
     */
    sealed class DialogAnswer : IDisposable
    {
        /// <summary>
        /// This Windows Forms timer ticks on the UI thread, inside the modal dialog's message loop.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        readonly List<Form> answered = new List<Form>();

        /** The message, or else the title, of the last dialog answered. */
        public string Text;

        public DialogAnswer(Action<Form>[] answers)
        {
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToList()
                    .FirstOrDefault(f => !(f is EditorMainForm) && f.Visible && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                if (answered.Count == answers.Length)
                    timer.Stop();
                // A dialog with a private msgbox_text field gives its message, and any other gives
                // its title.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Text = text == null ? dialog.Text : (string)text.GetValue(dialog);
                // The nth dialog to open gets the nth answer.
                answers[answered.Count - 1](dialog);
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
