namespace TelmeRen
{
    partial class TelmeRen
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
            this.Open = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.namespaceVal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.path = new System.Windows.Forms.TextBox();
            this.generate = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.view = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.imports = new System.Windows.Forms.RichTextBox();
            this.statVarsGen = new System.Windows.Forms.CheckBox();
            this.propGen = new System.Windows.Forms.CheckBox();
            this.defConsGen = new System.Windows.Forms.CheckBox();
            this.paramConsGen = new System.Windows.Forms.CheckBox();
            this.outFolder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.author = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.commGen = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Open
            // 
            this.Open.Location = new System.Drawing.Point(208, 10);
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(75, 23);
            this.Open.TabIndex = 0;
            this.Open.Text = "Browse";
            this.Open.UseVisualStyleBackColor = true;
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.ReadOnlyChecked = true;
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // namespaceVal
            // 
            this.namespaceVal.Location = new System.Drawing.Point(82, 40);
            this.namespaceVal.Name = "namespaceVal";
            this.namespaceVal.Size = new System.Drawing.Size(201, 20);
            this.namespaceVal.TabIndex = 1;
            this.namespaceVal.Text = "SOLRIMEXObjects";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Namespace:";
            // 
            // path
            // 
            this.path.Location = new System.Drawing.Point(12, 12);
            this.path.Name = "path";
            this.path.Size = new System.Drawing.Size(190, 20);
            this.path.TabIndex = 3;
            // 
            // generate
            // 
            this.generate.Enabled = false;
            this.generate.Location = new System.Drawing.Point(208, 394);
            this.generate.Name = "generate";
            this.generate.Size = new System.Drawing.Size(75, 23);
            this.generate.TabIndex = 4;
            this.generate.Text = "Generate";
            this.generate.UseVisualStyleBackColor = true;
            this.generate.Click += new System.EventHandler(this.generate_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 404);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Files were succesfully generated.";
            this.label2.Visible = false;
            // 
            // view
            // 
            this.view.Location = new System.Drawing.Point(208, 363);
            this.view.Name = "view";
            this.view.Size = new System.Drawing.Size(75, 23);
            this.view.TabIndex = 6;
            this.view.Text = "View";
            this.view.UseVisualStyleBackColor = true;
            this.view.Visible = false;
            this.view.Click += new System.EventHandler(this.View_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Imports:";
            // 
            // imports
            // 
            this.imports.Location = new System.Drawing.Point(82, 66);
            this.imports.Name = "imports";
            this.imports.Size = new System.Drawing.Size(201, 123);
            this.imports.TabIndex = 8;
            this.imports.Text = "";
            // 
            // statVarsGen
            // 
            this.statVarsGen.AutoSize = true;
            this.statVarsGen.Location = new System.Drawing.Point(82, 247);
            this.statVarsGen.Name = "statVarsGen";
            this.statVarsGen.Size = new System.Drawing.Size(146, 17);
            this.statVarsGen.TabIndex = 9;
            this.statVarsGen.Text = "Generate Static Variables";
            this.statVarsGen.UseVisualStyleBackColor = true;
            this.statVarsGen.CheckedChanged += new System.EventHandler(this.statVarsGen_CheckedChanged);
            // 
            // propGen
            // 
            this.propGen.AutoSize = true;
            this.propGen.Checked = true;
            this.propGen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.propGen.Location = new System.Drawing.Point(82, 270);
            this.propGen.Name = "propGen";
            this.propGen.Size = new System.Drawing.Size(120, 17);
            this.propGen.TabIndex = 10;
            this.propGen.Text = "Generate Properties";
            this.propGen.UseVisualStyleBackColor = true;
            this.propGen.CheckedChanged += new System.EventHandler(this.propGen_CheckedChanged);
            // 
            // defConsGen
            // 
            this.defConsGen.AutoSize = true;
            this.defConsGen.Checked = true;
            this.defConsGen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.defConsGen.Location = new System.Drawing.Point(82, 293);
            this.defConsGen.Name = "defConsGen";
            this.defConsGen.Size = new System.Drawing.Size(164, 17);
            this.defConsGen.TabIndex = 11;
            this.defConsGen.Text = "Generate Default Constructor";
            this.defConsGen.UseVisualStyleBackColor = true;
            this.defConsGen.CheckedChanged += new System.EventHandler(this.defConsGen_CheckedChanged);
            // 
            // paramConsGen
            // 
            this.paramConsGen.AutoSize = true;
            this.paramConsGen.Location = new System.Drawing.Point(82, 316);
            this.paramConsGen.Name = "paramConsGen";
            this.paramConsGen.Size = new System.Drawing.Size(183, 17);
            this.paramConsGen.TabIndex = 12;
            this.paramConsGen.Text = "Generate Parameters Constructor";
            this.paramConsGen.UseVisualStyleBackColor = true;
            this.paramConsGen.CheckedChanged += new System.EventHandler(this.paramConsGen_CheckedChanged);
            // 
            // outFolder
            // 
            this.outFolder.Location = new System.Drawing.Point(82, 195);
            this.outFolder.Name = "outFolder";
            this.outFolder.Size = new System.Drawing.Size(201, 20);
            this.outFolder.TabIndex = 13;
            this.outFolder.Text = "Classes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Output Dir:";
            // 
            // author
            // 
            this.author.Location = new System.Drawing.Point(82, 221);
            this.author.Name = "author";
            this.author.Size = new System.Drawing.Size(201, 20);
            this.author.TabIndex = 15;
            this.author.Text = "TelmeRen";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Author:";
            // 
            // commGen
            // 
            this.commGen.AutoSize = true;
            this.commGen.Checked = true;
            this.commGen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commGen.Location = new System.Drawing.Point(82, 339);
            this.commGen.Name = "commGen";
            this.commGen.Size = new System.Drawing.Size(122, 17);
            this.commGen.TabIndex = 17;
            this.commGen.Text = "Generate Comments";
            this.commGen.UseVisualStyleBackColor = true;
            // 
            // TelmeRen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 424);
            this.Controls.Add(this.commGen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.author);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.outFolder);
            this.Controls.Add(this.paramConsGen);
            this.Controls.Add(this.defConsGen);
            this.Controls.Add(this.propGen);
            this.Controls.Add(this.statVarsGen);
            this.Controls.Add(this.imports);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.view);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.generate);
            this.Controls.Add(this.path);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.namespaceVal);
            this.Controls.Add(this.Open);
            this.Name = "TelmeRen";
            this.Text = "SOLRIMEX Object Generator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Open;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox namespaceVal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox path;
        private System.Windows.Forms.Button generate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button view;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox imports;
        private System.Windows.Forms.CheckBox statVarsGen;
        private System.Windows.Forms.CheckBox propGen;
        private System.Windows.Forms.CheckBox defConsGen;
        private System.Windows.Forms.CheckBox paramConsGen;
        private System.Windows.Forms.TextBox outFolder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox author;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox commGen;
    }
}
