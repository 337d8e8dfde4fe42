using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Loop_Calculator.Tests
{
    /// <summary>
    /// The program's main window as Program creates it, driven through its controls, its wired
    /// events and, where a user's gesture has no public door, its own handlers. Modal dialogs and
    /// message boxes are answered by a timer; each one shown is recorded as "caption|text".
    /// </summary>
    sealed class App : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static readonly string Dir = Application.StartupPath;
        static readonly string Catalogue = Path.Combine(Dir, "LoopData.xml");

        public readonly Main Form;
        public readonly List<string> Boxes = new List<string>();
        readonly Queue<object> answers = new Queue<object>();
        readonly Timer timer = new Timer { Interval = 20 };

        /// <summary>Starts the program with the catalogue as built, or as the last run left it.</summary>
        public App(string[] args = null, bool keepData = false)
        {
            if (!File.Exists(Catalogue + ".orig")) File.Copy(Catalogue, Catalogue + ".orig");
            if (!keepData) File.Copy(Catalogue + ".orig", Catalogue, true);
            timer.Tick += Answer;
            timer.Start();
            Form = new Main(args ?? new string[0]);
            Form.Show();
            Pump();
        }

        /// <summary>Queues answers for the next dialogs: a DialogResult, or an Action&lt;Form&gt; that works it.</summary>
        public App Reply(params object[] replies)
        {
            foreach (object r in replies) answers.Enqueue(r);
            return this;
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f == Form || !f.Visible || !f.Modal) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                Boxes.Add(f.Text + "|" + (text == null ? "" : text.GetValue(f)));
                object r = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
                if (r is Action<Form>) ((Action<Form>)r)(f); else f.DialogResult = (DialogResult)r;
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Main).GetField(name, Any).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Main).GetField(name, Any).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            try { return typeof(Main).GetMethod(method, Any).Invoke(Form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            finally { Pump(); }
        }

        public string Text(int row)
        {
            return (string)Call("textos", row, Get<int>("lang"));
        }

        public void Click(string control)
        {
            object c = typeof(Main).GetField(control, Any).GetValue(Form);
            c.GetType().GetMethod("PerformClick").Invoke(c, null);
            Pump();
        }

        /// <summary>Raises a control's protected On… method, so the event goes through the wiring.</summary>
        public void Raise(string control, string onEvent, EventArgs args)
        {
            Control c = Get<Control>(control);
            c.GetType().GetMethod(onEvent, Any, null, new[] { args.GetType() }, null).Invoke(c, new object[] { args });
            Pump();
        }

        /// <summary>Double-clicks an item of the equipment list, as a user adds it.</summary>
        public void Add(string item, int times = 1)
        {
            ListBox list = Get<ListBox>("lstequipment");
            list.SelectedItem = item;
            Xunit.Assert.Equal(item, list.SelectedItem);
            for (int i = 0; i < times; i++)
                Raise("lstequipment", "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
        }

        public void Tab(int index)
        {
            Get<TabControl>("tabulador").SelectedIndex = index;
            Pump();
        }

        /// <summary>A new project of family Junior (rdbjunior) or Juno (rdbjuno), on its System tab.</summary>
        public App Project(string family = "rdbjunior")
        {
            Click("btnsystem");
            Click(family);
            Tab(1);
            return this;
        }

        public void Dispose()
        {
            Form.Dispose();
            timer.Dispose();
            Pump();
        }
    }
}
