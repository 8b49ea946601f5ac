/*
 * Drives Form1 through its private members by reflection: a test fills the ITL file box, calls the
 * Process handler directly and reads the message box it raises. Each test works in its own random
 * temporary directory, made in the constructor and deleted with its contents in Dispose, where the
 * expected output files are looked for by name.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace ITL_Feature_Mapper.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own directory.
        /// </summary>
        private string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        private string Write(string name, string text)
        {
            string file = Path.Combine(m_dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        private static TextBox ITLFileBox(Form1 form)
        {
            // A renamed field makes GetField return null and this line throw.
            return (TextBox)typeof(Form1).GetField("txtITLFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Puts the path in the box and clicks Process through the form's own handler. The message
        // box is modal, so a timer reads its caption and text and closes it.
        private static string[] Process(Form1 form, string itlFile)
        {
            ITLFileBox(form).Text = itlFile;
            string[] shown = null;
            using (Timer timer = new Timer()) {
                timer.Interval = 50;
                // A WinForms Timer ticks on this thread, so it still fires inside the modal box's
                // message loop while the handler call is blocked.
                timer.Tick += delegate {
                    foreach (Form box in Application.OpenForms) {
                        // Any other open form is taken as the message box; its caption comes from
                        // Text and its message from the private msgbox_text field, and closing it
                        // lets Invoke return.
                        if (box != form) {
                            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            shown = new string[] { box.Text, (string)text.GetValue(box) };
                            box.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                typeof(Form1).GetMethod("btnProcess_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // Null if no box was shown.
            return shown;
        }

        [Fact]
        public void ChosenITLFileIsBackAtTheNextStart()
        {
            // ITLFile is changed in memory only, before any window exists.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly
                .GetType("ITL_Feature_Mapper.Properties.Settings").GetProperty("Default").GetValue(null);
            string itlFile = Path.Combine(m_dir, "site.itl");
            settings["ITLFile"] = itlFile;

            // Closing the window saves the setting; the next window reads it back when shown.
            using (Form1 form = new Form1("components.csv", "points.csv")) {
                form.Show();
                form.Close();
            }
            // Reload rereads the stored values, so the second window sees the path only if closing
            // the first saved it.
            settings.Reload();
            using (Form1 form = new Form1("components.csv", "points.csv")) {
                form.Show();
                // Lets queued window events run before the box is read.
                Application.DoEvents();
                Assert.Equal(itlFile, ITLFileBox(form).Text);
            }
        }

        [Fact]
        public void ProcessRemapsCodesAndWritesTheLog()
        {
            Form1 form = new Form1(Write("components.csv", "TREE,TREE2\n"), Write("points.csv", "CP,CONTROL\n"));
            string itlFile = Write("site.itl",
                "<ITL xmlns:o='urn:other'><Component material='TREE' materialPath='lib/tree'/>" +
                "<Component material='ROCK' materialPath='lib/rock'/><G><Component material='ROCK'/></G>" +
                "<Component material='' materialPath='lib/none'/><Point style='CP' stylePath='lib/cp'/>" +
                "<Point style='ZZ' stylePath='lib/zz'/><o:Point style='CP' stylePath='lib/o'/></ITL>");

            Assert.Equal("Processing Complete", Process(form, itlFile)[0]);

            // Only unprefixed Component and Point elements with a mapped code change: the code is
            // replaced and the path emptied, while ROCK, the empty material, ZZ and the o:Point
            // are kept.
            Assert.Equal(XElement.Parse(
                "<ITL xmlns:o='urn:other'><Component material='TREE2' materialPath=''/>" +
                "<Component material='ROCK' materialPath='lib/rock'/><G><Component material='ROCK'/></G>" +
                "<Component material='' materialPath='lib/none'/><Point style='CONTROL' stylePath=''/>" +
                "<Point style='ZZ' stylePath='lib/zz'/><o:Point style='CP' stylePath='lib/o'/></ITL>").ToString(),
                XElement.Load(Path.Combine(m_dir, "site_Remapped.itl")).ToString());

            string[] log = File.ReadAllLines(Path.Combine(m_dir, "site_FeatureRemapLog.txt"));
            // After the skipped first line come the counts, then each unmapped code indented five
            // spaces; ROCK appears once though used twice.
            Assert.Equal(new string[] { "", "1 Point Features remapped", "1 Component Features remapped", "",
                "Point Features Not Found in the Mapping File:", "     ZZ", "",
                "Component Features Not Found in the Mapping File:", "     ROCK" },
                new ArraySegment<string>(log, 1, log.Length - 1));
        }

        [Fact]
        public void MistakesAreShownAndWriteNothing()
        {
            string components = Write("components.csv", "TREE,TREE2\n");
            string points = Write("points.csv", "CP,CONTROL\n");
            string itlFile = Write("site.itl", "<ITL><Component material='TREE'/></ITL>");

            // Each failure gets its own caption: a missing ITL file, a mapping line without a
            // comma, a missing point file, and ITL text that is not XML.
            Assert.Equal("File Not Found", Process(new Form1(components, points), Path.Combine(m_dir, "none.itl"))[0]);

            string[] shown = Process(new Form1(Write("bad.csv", "TREE,TREE2\nROCK\n"), points), itlFile);
            Assert.Equal("Load Component Feature Mappings", shown[0]);
            Assert.Contains("line 2", shown[1]);

            Assert.Equal("Load Point Feature Mappings", Process(new Form1(components, Path.Combine(m_dir, "none.csv")), itlFile)[0]);
            Assert.Equal("Process ITL File", Process(new Form1(components, points), Write("text.itl", "not xml"))[0]);
            // None of them may leave a file with an underscore, as the _Remapped and
            // _FeatureRemapLog outputs have.
            Assert.Empty(Directory.GetFiles(m_dir, "*_*"));

            // A log that can't be written is reported on its own; the remapped file stays.
            Directory.CreateDirectory(Path.Combine(m_dir, "site_FeatureRemapLog.txt"));
            Assert.Equal("Log file error", Process(new Form1(components, points), itlFile)[0]);
            Assert.True(File.Exists(Path.Combine(m_dir, "site_Remapped.itl")));
        }
    }
}
