/*
 * Lets the user pick an ITL XML file, rewrites the material attribute of Component elements and
 * the style attribute of Point elements through two FeatureMappings tables, and saves the result
 * beside the input as "<name>_Remapped.itl" with a "<name>_FeatureRemapLog.txt" summary. The two
 * mapping file paths arrive through the constructor, but they are loaded only when Process is
 * clicked, so each run reports its own mapping errors. The chosen ITL path lives in the
 * user-scoped ITLFile setting, which is restored when the form is shown and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ITL_Feature_Mapper
{
    public partial class Form1 : Form
    {
      private string m_componentMappingFile = "";
        private string m_pointMappingFile = "";

        /// <summary>
        /// The labels truncate long paths with an ellipsis, so each tooltip carries the full path.
        /// </summary>
        public Form1(string componentMappingFile, string pointMappingFile)
        {
            InitializeComponent();

            m_pointMappingFile = pointMappingFile;
            lblPointMappingFile.Text = "Point Mapping File: " + pointMappingFile;
            toolTip1.SetToolTip(lblPointMappingFile, pointMappingFile);

            m_componentMappingFile = componentMappingFile;
            lblComponentMappingFile.Text = "Component Mapping File: " + componentMappingFile;
            toolTip1.SetToolTip(lblComponentMappingFile, componentMappingFile);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // On first run the setting defaults to an empty string, so the box starts empty.
            txtITLFile.Text = Properties.Settings.Default.ITLFile;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the ITLFile value assigned in btnSelectFile_Click; without this the last
            // selection is lost between runs.
            Properties.Settings.Default.Save();
        }

        private void txtITLFile_Enter(object sender, EventArgs e)
        {
            // Pushing focus to the browse button stops the user from typing in the box, so the
            // path comes only from the dialog or the saved setting.
            btnSelectFile.Focus();
        }

        private void txtITLFile_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Steps run in a fixed order: check that the ITL file exists, load the component and point
        /// mappings, remap, save, then log. A failure in the first three steps shows a message and
        /// returns before any file is written.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtITLFile.Text)) {
                MessageBox.Show("ITL File not found", "File Not Found",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FeatureMappings ComponentMappings = null;

            try {
                ComponentMappings = new FeatureMappings(m_componentMappingFile);
            }
            catch (Exception exc) {
              MessageBox.Show(exc.Message, "Load Component Feature Mappings", 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
            
            FeatureMappings PointMappings = null;
            
            try {
              PointMappings = new FeatureMappings(m_pointMappingFile);
            }
            catch (Exception exc) {
              MessageBox.Show(exc.Message, "Load Point Feature Mappings", 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
            
            try {
                // For C:\data\site.itl this gives C:\data\site_Remapped.itl, so the input file is
                // never overwritten.
                string ITLFile_Output = Path.Combine(
                                Path.GetDirectoryName(txtITLFile.Text),
                                Path.GetFileNameWithoutExtension(txtITLFile.Text) + "_Remapped.itl");

                List<string> UnknownPointFeatures = new List<string>();
                List<string> UnknownComponentFeatures = new List<string>();
                int n_PointCount = 0;
                int n_ComponentCount = 0;

                XElement Root = XElement.Load(txtITLFile.Text);

                // Descendants visits every element at any depth below the root. The comparison
                // uses an XName with no namespace, so only unqualified Component and Point
                // elements match.
                foreach (XElement element in Root.Descendants()) {
                    if (element.Name == "Component") {
                        XAttribute material = element.Attribute("material");
                        XAttribute materialPath = element.Attribute("materialPath");

                        if (material != null) {
                            string MappedFeature;

                            // On a match the attribute value is replaced, and any materialPath is
                            // emptied rather than removed. The count is the number of elements
                            // changed, not the number of distinct values.
                            if (ComponentMappings.GetMap(material.Value, out MappedFeature))
                            {

                                material.SetValue(MappedFeature);
                                if (materialPath != null) materialPath.SetValue("");

                                n_ComponentCount++;
                            } else {
                                // Unmatched values are recorded once each, in first-seen order.
                                // Empty values are skipped so that they do not show up in the log.
                                if (!string.IsNullOrEmpty(material.Value) && !UnknownComponentFeatures.Contains(material.Value))
                                  UnknownComponentFeatures.Add(material.Value);

                            }
                        }
                    } else if (element.Name == "Point") {
                      XAttribute style = element.Attribute("style");
                      XAttribute stylePath = element.Attribute("stylePath");
                      
                      if (style != null) {
                            string MappedFeature;
    
                            if (PointMappings.GetMap(style.Value, out MappedFeature))
                            {
                              style.SetValue(MappedFeature);
                              if (stylePath != null) stylePath.SetValue("");
                              
                              n_PointCount++;
                            } else {
                              if (!string.IsNullOrEmpty(style.Value) && !UnknownPointFeatures.Contains(style.Value))
                                UnknownPointFeatures.Add(style.Value);
                            }

                      }
                    }
                }

                // Saving happens before the log is written, so a log failure still leaves the
                // remapped file in place. DisableFormatting writes the tree without adding
                // indentation.
                Root.Save(ITLFile_Output, SaveOptions.DisableFormatting);

                string LogFile = Path.Combine(
                                        Path.GetDirectoryName(txtITLFile.Text),
                                        Path.GetFileNameWithoutExtension(txtITLFile.Text) + "_FeatureRemapLog.txt");
                
                // This inner try keeps log-file errors separate, so an already saved output is not
                // reported as a processing failure.
                try {
                    using (StreamWriter log = new StreamWriter(LogFile)) {

                        // Uses the short date and time formats of the current culture.
                        log.WriteLine("Processed " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                        log.WriteLine();
                        log.WriteLine(n_PointCount.ToString() + " Point Features remapped");
                        log.WriteLine(n_ComponentCount.ToString() + " Component Features remapped");
                        log.WriteLine();
                        log.WriteLine("Point Features Not Found in the Mapping File:");
                        foreach (string s in UnknownPointFeatures) {
                            log.WriteLine("     " + s);
                        }
                        log.WriteLine();
                        log.WriteLine("Component Features Not Found in the Mapping File:");
                        foreach (string s in UnknownComponentFeatures) {
                            log.WriteLine("     " + s);
                        }
                    }
                    MessageBox.Show("Remap Log File Created (" + Path.GetFileName(LogFile) + ")",
                        "Processing Complete",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exc) {
                    MessageBox.Show("Error writing log file: " + exc.Message,
                      "Log file error",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception exc) {
                // Catches errors from path handling, XML loading or parsing, and saving. If the
                // load fails, nothing is written.
                MessageBox.Show(exc.Message, "Process ITL File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.CheckFileExists = true;
                dlg.AddExtension = true;
                // The dialog opens in the folder of the current path, or else in the folder of the
                // saved setting.
                if (!string.IsNullOrEmpty(txtITLFile.Text))
                    dlg.InitialDirectory = Path.GetDirectoryName(txtITLFile.Text);
                else if (!string.IsNullOrEmpty(Properties.Settings.Default.ITLFile))
                    dlg.InitialDirectory = Path.GetDirectoryName(Properties.Settings.Default.ITLFile);
                dlg.Title = "Select ITL File";
                dlg.Filter = "ITL File|*.itl|All Files (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtITLFile.Text = dlg.FileName;
                    toolTip1.SetToolTip(txtITLFile, dlg.FileName);
                    // Only a confirmed dialog choice updates the setting, which is written to disk
                    // in Form1_FormClosed.
                    Properties.Settings.Default.ITLFile = dlg.FileName;
                }
            }
        }
    }
}
