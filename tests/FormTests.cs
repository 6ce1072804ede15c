using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelmeRen.Tests
{
    public class FormTests
    {
        // Runs body on an STA thread, as Program.Main's [STAThread] does.
        static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        static T Field<T>(Form form, string name)
        {
            return (T)typeof(TelmeRen).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                Control found = match(child) ? child : Find(child, match);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void StartOpensTheForm()
        {
            string title = null;
            OnSta(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Form form = Application.OpenForms.Cast<Form>().Single();
                    title = form is TelmeRen ? form.Text : null;
                    form.Close();
                };
                timer.Start();
                typeof(TelmeRen).Assembly.GetType("TelmeRen.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            });
            Assert.Equal("SOLRIMEX Object Generator", title);
        }

        [Fact]
        public void BrowsePutsTheChosenPathInTheBoxAndEnablesGenerate()
        {
            string script = Path.GetTempFileName();
            OnSta(() =>
            {
                var form = new TelmeRen();
                form.Show();
                Field<Button>(form, "view").Visible = true;
                Field<Label>(form, "label2").Visible = true;
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (dialog == null) return;
                    timer.Stop();
                    Control label = Find(dialog, c => c.Text == "File name:");
                    Find(dialog, c => c is ComboBox && c.Top == label.Top).Text = script;
                    ((Button)Find(dialog, c => c is Button && c.Text.Replace("&", "") == "Open")).PerformClick();
                };
                timer.Start();
                Field<Button>(form, "Open").PerformClick();
                Assert.Equal(script, Field<TextBox>(form, "path").Text);
                Assert.False(Field<Button>(form, "view").Visible);
                Assert.False(Field<Label>(form, "label2").Visible);
                Assert.True(Field<Button>(form, "generate").Enabled);
                form.Close();
            });
            File.Delete(script);
        }
    }
}
