namespace ITL_Feature_Mapper
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtITLFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnProcess = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblPointMappingFile = new System.Windows.Forms.Label();
            this.lblComponentMappingFile = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtITLFile
            // 
            this.txtITLFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtITLFile.BackColor = System.Drawing.SystemColors.Control;
            this.txtITLFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtITLFile.Location = new System.Drawing.Point(18, 72);
            this.txtITLFile.Name = "txtITLFile";
            this.txtITLFile.Size = new System.Drawing.Size(418, 20);
            this.txtITLFile.TabIndex = 0;
            this.txtITLFile.TextChanged += new System.EventHandler(this.txtITLFile_TextChanged);
            this.txtITLFile.Enter += new System.EventHandler(this.txtITLFile_Enter);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFile.Image = global::ITL_Feature_Mapper.Properties.Resources.BrowseForFile16;
            this.btnSelectFile.Location = new System.Drawing.Point(442, 69);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(24, 24);
            this.btnSelectFile.TabIndex = 1;
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Location = new System.Drawing.Point(377, 99);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(89, 32);
            this.btnProcess.TabIndex = 2;
            this.btnProcess.Text = "Process";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(18, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "ITL File:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPointMappingFile
            // 
            this.lblPointMappingFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPointMappingFile.AutoEllipsis = true;
            this.lblPointMappingFile.Location = new System.Drawing.Point(18, 9);
            this.lblPointMappingFile.Name = "lblPointMappingFile";
            this.lblPointMappingFile.Size = new System.Drawing.Size(448, 17);
            this.lblPointMappingFile.TabIndex = 4;
            this.lblPointMappingFile.Text = "Point Mapping File: ";
            this.lblPointMappingFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComponentMappingFile
            // 
            this.lblComponentMappingFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComponentMappingFile.AutoEllipsis = true;
            this.lblComponentMappingFile.Location = new System.Drawing.Point(18, 26);
            this.lblComponentMappingFile.Name = "lblComponentMappingFile";
            this.lblComponentMappingFile.Size = new System.Drawing.Size(448, 17);
            this.lblComponentMappingFile.TabIndex = 4;
            this.lblComponentMappingFile.Text = "Component Mapping File: ";
            this.lblComponentMappingFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 144);
            this.Controls.Add(this.lblComponentMappingFile);
            this.Controls.Add(this.lblPointMappingFile);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtITLFile);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(496, 160);
            this.Name = "Form1";
            this.Text = "ITL Feature Mapping Tool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtITLFile;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblPointMappingFile;
        private System.Windows.Forms.Label lblComponentMappingFile;
    }
}
