#region

using System.Windows.Forms;

#endregion

namespace RadiatorPluginTest
{
    public partial class Form1
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private readonly System.ComponentModel.IContainer components = null;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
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
        ///   Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            textBox1 = new TextBox();
            buttonTuneDown = new Button();
            buttonTuneUp = new Button();
            buttonRdsStation = new Button();
            buttonRdsText = new Button();
            buttonTime = new Button();
            trackBarVolume = new TrackBar();
            buttonModuleInfo = new Button();
            buttonModulName = new Button();
            textBoxFreq = new TextBox();
            buttonTuneFreq = new Button();
            ((System.ComponentModel.ISupportInitialize)(trackBarVolume)).BeginInit();
            SuspendLayout();
            // 
            // textBox1
            // 
            textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                                               | AnchorStyles.Left)
                                              | AnchorStyles.Right));
            textBox1.Location = new System.Drawing.Point(13, 13);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(272, 339);
            textBox1.TabIndex = 0;
            // 
            // buttonTuneDown
            // 
            buttonTuneDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonTuneDown.Location = new System.Drawing.Point(305, 13);
            buttonTuneDown.Name = "buttonTuneDown";
            buttonTuneDown.Size = new System.Drawing.Size(56, 47);
            buttonTuneDown.TabIndex = 1;
            buttonTuneDown.Text = "<<";
            buttonTuneDown.UseVisualStyleBackColor = true;
            buttonTuneDown.Click += new System.EventHandler(buttonTuneDown_Click);
            // 
            // buttonTuneUp
            // 
            buttonTuneUp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonTuneUp.Location = new System.Drawing.Point(380, 13);
            buttonTuneUp.Name = "buttonTuneUp";
            buttonTuneUp.Size = new System.Drawing.Size(56, 47);
            buttonTuneUp.TabIndex = 2;
            buttonTuneUp.Text = ">>";
            buttonTuneUp.UseVisualStyleBackColor = true;
            buttonTuneUp.Click += new System.EventHandler(buttonTuneUp_Click);
            // 
            // buttonRdsStation
            // 
            buttonRdsStation.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonRdsStation.Location = new System.Drawing.Point(305, 240);
            buttonRdsStation.Name = "buttonRdsStation";
            buttonRdsStation.Size = new System.Drawing.Size(131, 31);
            buttonRdsStation.TabIndex = 3;
            buttonRdsStation.Text = "GetRdsStation";
            buttonRdsStation.UseVisualStyleBackColor = true;
            buttonRdsStation.Click += new System.EventHandler(buttonRdsStation_Click);
            // 
            // buttonRdsText
            // 
            buttonRdsText.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonRdsText.Location = new System.Drawing.Point(305, 277);
            buttonRdsText.Name = "buttonRdsText";
            buttonRdsText.Size = new System.Drawing.Size(131, 31);
            buttonRdsText.TabIndex = 4;
            buttonRdsText.Text = "GetRdsText";
            buttonRdsText.UseVisualStyleBackColor = true;
            buttonRdsText.Click += new System.EventHandler(buttonRdsText_Click);
            // 
            // buttonTime
            // 
            buttonTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonTime.Location = new System.Drawing.Point(305, 314);
            buttonTime.Name = "buttonTime";
            buttonTime.Size = new System.Drawing.Size(131, 31);
            buttonTime.TabIndex = 5;
            buttonTime.Text = "GetRdsTime";
            buttonTime.UseVisualStyleBackColor = true;
            buttonTime.Click += new System.EventHandler(buttonTime_Click);
            // 
            // trackBarVolume
            // 
            trackBarVolume.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            trackBarVolume.Location = new System.Drawing.Point(305, 113);
            trackBarVolume.Maximum = 15;
            trackBarVolume.Name = "trackBarVolume";
            trackBarVolume.Size = new System.Drawing.Size(131, 45);
            trackBarVolume.TabIndex = 6;
            trackBarVolume.ValueChanged += new System.EventHandler(trackBarVolume_ValueChanged);
            // 
            // buttonModuleInfo
            // 
            buttonModuleInfo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonModuleInfo.Location = new System.Drawing.Point(305, 164);
            buttonModuleInfo.Name = "buttonModuleInfo";
            buttonModuleInfo.Size = new System.Drawing.Size(131, 31);
            buttonModuleInfo.TabIndex = 7;
            buttonModuleInfo.Text = "GetModuleInfo";
            buttonModuleInfo.UseVisualStyleBackColor = true;
            buttonModuleInfo.Click += new System.EventHandler(buttonModuleInfo_Click);
            // 
            // buttonModulName
            // 
            buttonModulName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonModulName.Location = new System.Drawing.Point(305, 201);
            buttonModulName.Name = "buttonModulName";
            buttonModulName.Size = new System.Drawing.Size(131, 31);
            buttonModulName.TabIndex = 8;
            buttonModulName.Text = "GetModuleName";
            buttonModulName.UseVisualStyleBackColor = true;
            buttonModulName.Click += new System.EventHandler(buttonModulName_Click);
            // 
            // textBoxFreq
            // 
            textBoxFreq.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            textBoxFreq.Location = new System.Drawing.Point(305, 77);
            textBoxFreq.Name = "textBoxFreq";
            textBoxFreq.Size = new System.Drawing.Size(50, 20);
            textBoxFreq.TabIndex = 9;
            textBoxFreq.Text = "90.1";
            // 
            // buttonTuneFreq
            // 
            buttonTuneFreq.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonTuneFreq.Location = new System.Drawing.Point(361, 71);
            buttonTuneFreq.Name = "buttonTuneFreq";
            buttonTuneFreq.Size = new System.Drawing.Size(75, 31);
            buttonTuneFreq.TabIndex = 10;
            buttonTuneFreq.Text = "TuneFreq";
            buttonTuneFreq.UseVisualStyleBackColor = true;
            buttonTuneFreq.Click += new System.EventHandler(buttonTuneFreq_Click);
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(448, 364);
            Controls.Add(buttonTuneFreq);
            Controls.Add(textBoxFreq);
            Controls.Add(buttonModulName);
            Controls.Add(buttonModuleInfo);
            Controls.Add(trackBarVolume);
            Controls.Add(buttonTime);
            Controls.Add(buttonRdsText);
            Controls.Add(buttonRdsStation);
            Controls.Add(buttonTuneUp);
            Controls.Add(buttonTuneDown);
            Controls.Add(textBox1);
            Name = "Form1";
            Text = "QuadaTia.com FM Radiator Plugin Test";
            Load += new System.EventHandler(Form1_Load);
            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(trackBarVolume)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private TextBox textBox1;
        private Button buttonTuneDown;
        private Button buttonTuneUp;
        private Button buttonRdsStation;
        private Button buttonRdsText;
        private Button buttonTime;
        private TrackBar trackBarVolume;
        private Button buttonModuleInfo;
        private Button buttonModulName;
        private TextBox textBoxFreq;
        private Button buttonTuneFreq;
    }
}
