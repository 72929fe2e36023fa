namespace ShrinkIt
{
	partial class Main
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.cmbSize = new System.Windows.Forms.ComboBox();
			this.lblDestination = new System.Windows.Forms.Label();
			this.txtDestination = new System.Windows.Forms.TextBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.picShrink = new System.Windows.Forms.PictureBox();
			this.picMore = new System.Windows.Forms.PictureBox();
			this.picBrowse = new System.Windows.Forms.PictureBox();
			this.chkPreserveRatio = new System.Windows.Forms.CheckBox();
			this.lblColor = new System.Windows.Forms.Label();
			this.picColor = new System.Windows.Forms.PictureBox();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.lblLog = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.btnAbout = new System.Windows.Forms.ToolStripSplitButton();
			this.radioPresetSize = new System.Windows.Forms.RadioButton();
			this.radioCustomSize = new System.Windows.Forms.RadioButton();
			this.lblWidth = new System.Windows.Forms.Label();
			this.lblHeight = new System.Windows.Forms.Label();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.groupBoxAdvancedSettings = new System.Windows.Forms.GroupBox();
			this.groupBoxSuffix = new System.Windows.Forms.GroupBox();
			this.lblSuffix = new System.Windows.Forms.Label();
			this.txtSuffix = new System.Windows.Forms.TextBox();
			this.groupBoxAspect = new System.Windows.Forms.GroupBox();
			this.groupBoxQuality = new System.Windows.Forms.GroupBox();
			this.lblQualityNumber = new System.Windows.Forms.Label();
			this.picWarning = new System.Windows.Forms.PictureBox();
			this.lblQualityLog = new System.Windows.Forms.Label();
			this.trackBarQuality = new System.Windows.Forms.TrackBar();
			this.groupBoxDrag = new System.Windows.Forms.GroupBox();
			this.groupBoxSizeSettings = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.picShrink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBrowse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.groupBoxAdvancedSettings.SuspendLayout();
			this.groupBoxSuffix.SuspendLayout();
			this.groupBoxAspect.SuspendLayout();
			this.groupBoxQuality.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
			this.groupBoxDrag.SuspendLayout();
			this.groupBoxSizeSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbSize
			// 
			this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSize.FormattingEnabled = true;
			this.cmbSize.Location = new System.Drawing.Point(14, 43);
			this.cmbSize.Name = "cmbSize";
			this.cmbSize.Size = new System.Drawing.Size(145, 21);
			this.cmbSize.TabIndex = 1;
			// 
			// lblDestination
			// 
			this.lblDestination.AutoSize = true;
			this.lblDestination.Location = new System.Drawing.Point(6, 176);
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.Size = new System.Drawing.Size(46, 13);
			this.lblDestination.TabIndex = 2;
			this.lblDestination.Text = "Save in:";
			// 
			// txtDestination
			// 
			this.txtDestination.Location = new System.Drawing.Point(9, 192);
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.Size = new System.Drawing.Size(286, 21);
			this.txtDestination.TabIndex = 3;
			// 
			// toolTip
			// 
			this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip.ToolTipTitle = "Shrink It! usage";
			// 
			// picShrink
			// 
			this.picShrink.AllowDrop = true;
			this.picShrink.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picShrink.Image = global::ShrinkIt.Properties.Resources.Back;
			this.picShrink.Location = new System.Drawing.Point(6, 20);
			this.picShrink.Name = "picShrink";
			this.picShrink.Size = new System.Drawing.Size(128, 130);
			this.picShrink.TabIndex = 0;
			this.picShrink.TabStop = false;
			this.toolTip.SetToolTip(this.picShrink, "Drop images here or click to select them.");
			this.picShrink.Click += new System.EventHandler(this.picShrinkClick);
			this.picShrink.DragDrop += new System.Windows.Forms.DragEventHandler(this.picShrinkDragDrop);
			this.picShrink.DragEnter += new System.Windows.Forms.DragEventHandler(this.picShrinkDragEnter);
			// 
			// picMore
			// 
			this.picMore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picMore.Image = global::ShrinkIt.Properties.Resources.More;
			this.picMore.Location = new System.Drawing.Point(149, 218);
			this.picMore.Name = "picMore";
			this.picMore.Size = new System.Drawing.Size(16, 16);
			this.picMore.TabIndex = 28;
			this.picMore.TabStop = false;
			this.toolTip.SetToolTip(this.picMore, "Show / Hide options.");
			this.picMore.Click += new System.EventHandler(this.picMoreClick);
			// 
			// picBrowse
			// 
			this.picBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picBrowse.Image = global::ShrinkIt.Properties.Resources.Browse;
			this.picBrowse.Location = new System.Drawing.Point(301, 194);
			this.picBrowse.Name = "picBrowse";
			this.picBrowse.Size = new System.Drawing.Size(16, 16);
			this.picBrowse.TabIndex = 12;
			this.picBrowse.TabStop = false;
			this.picBrowse.Click += new System.EventHandler(this.picBrowseClick);
			// 
			// chkPreserveRatio
			// 
			this.chkPreserveRatio.AutoSize = true;
			this.chkPreserveRatio.Checked = true;
			this.chkPreserveRatio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreserveRatio.Location = new System.Drawing.Point(8, 20);
			this.chkPreserveRatio.Name = "chkPreserveRatio";
			this.chkPreserveRatio.Size = new System.Drawing.Size(69, 17);
			this.chkPreserveRatio.TabIndex = 3;
			this.chkPreserveRatio.Text = "Preserve";
			this.chkPreserveRatio.UseVisualStyleBackColor = true;
			this.chkPreserveRatio.CheckedChanged += new System.EventHandler(this.chkPreserveRatioCheckedChanged);
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point(20, 45);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(93, 13);
			this.lblColor.TabIndex = 4;
			this.lblColor.Text = "Background color:";
			// 
			// picColor
			// 
			this.picColor.BackColor = System.Drawing.Color.Black;
			this.picColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picColor.Location = new System.Drawing.Point(116, 42);
			this.picColor.Name = "picColor";
			this.picColor.Size = new System.Drawing.Size(20, 20);
			this.picColor.TabIndex = 18;
			this.picColor.TabStop = false;
			this.picColor.Click += new System.EventHandler(this.picColorClick);
			// 
			// statusStrip
			// 
			this.statusStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lblLog,
			this.progressBar,
			this.btnAbout});
			this.statusStrip.Location = new System.Drawing.Point(0, 245);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(324, 22);
			this.statusStrip.SizingGrip = false;
			this.statusStrip.Stretch = false;
			this.statusStrip.TabIndex = 5;
			this.statusStrip.Text = "statusStrip1";
			// 
			// lblLog
			// 
			this.lblLog.AutoSize = false;
			this.lblLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(85, 17);
			this.lblLog.Text = "Ready";
			this.lblLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// progressBar
			// 
			this.progressBar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(213, 16);
			// 
			// btnAbout
			// 
			this.btnAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAbout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbout.Image = global::ShrinkIt.Properties.Resources.About;
			this.btnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(32, 20);
			this.btnAbout.Text = "toolStripSplitButton1";
			this.btnAbout.Click += new System.EventHandler(this.btnAboutClick);
			// 
			// radioPresetSize
			// 
			this.radioPresetSize.AutoSize = true;
			this.radioPresetSize.Checked = true;
			this.radioPresetSize.Location = new System.Drawing.Point(6, 20);
			this.radioPresetSize.Name = "radioPresetSize";
			this.radioPresetSize.Size = new System.Drawing.Size(81, 17);
			this.radioPresetSize.TabIndex = 0;
			this.radioPresetSize.TabStop = true;
			this.radioPresetSize.Text = "Preset size:";
			this.radioPresetSize.UseVisualStyleBackColor = true;
			this.radioPresetSize.CheckedChanged += new System.EventHandler(this.radioPresetSizeCheckedChanged);
			// 
			// radioCustomSize
			// 
			this.radioCustomSize.AutoSize = true;
			this.radioCustomSize.Location = new System.Drawing.Point(6, 77);
			this.radioCustomSize.Name = "radioCustomSize";
			this.radioCustomSize.Size = new System.Drawing.Size(86, 17);
			this.radioCustomSize.TabIndex = 2;
			this.radioCustomSize.Text = "Custom size:";
			this.radioCustomSize.UseVisualStyleBackColor = true;
			// 
			// lblWidth
			// 
			this.lblWidth.AutoSize = true;
			this.lblWidth.Enabled = false;
			this.lblWidth.Location = new System.Drawing.Point(10, 103);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new System.Drawing.Size(39, 13);
			this.lblWidth.TabIndex = 3;
			this.lblWidth.Text = "Width:";
			// 
			// lblHeight
			// 
			this.lblHeight.AutoSize = true;
			this.lblHeight.Enabled = false;
			this.lblHeight.Location = new System.Drawing.Point(10, 130);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new System.Drawing.Size(42, 13);
			this.lblHeight.TabIndex = 5;
			this.lblHeight.Text = "Height:";
			// 
			// txtWidth
			// 
			this.txtWidth.Enabled = false;
			this.txtWidth.Location = new System.Drawing.Point(58, 100);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(36, 21);
			this.txtWidth.TabIndex = 4;
			// 
			// txtHeight
			// 
			this.txtHeight.Enabled = false;
			this.txtHeight.Location = new System.Drawing.Point(58, 127);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(36, 21);
			this.txtHeight.TabIndex = 6;
			// 
			// groupBoxAdvancedSettings
			// 
			this.groupBoxAdvancedSettings.Controls.Add(this.groupBoxSuffix);
			this.groupBoxAdvancedSettings.Controls.Add(this.groupBoxAspect);
			this.groupBoxAdvancedSettings.Controls.Add(this.groupBoxQuality);
			this.groupBoxAdvancedSettings.Location = new System.Drawing.Point(3, 261);
			this.groupBoxAdvancedSettings.Name = "groupBoxAdvancedSettings";
			this.groupBoxAdvancedSettings.Size = new System.Drawing.Size(314, 202);
			this.groupBoxAdvancedSettings.TabIndex = 4;
			this.groupBoxAdvancedSettings.TabStop = false;
			this.groupBoxAdvancedSettings.Text = "Advanced settings";
			// 
			// groupBoxSuffix
			// 
			this.groupBoxSuffix.Controls.Add(this.lblSuffix);
			this.groupBoxSuffix.Controls.Add(this.txtSuffix);
			this.groupBoxSuffix.Location = new System.Drawing.Point(6, 126);
			this.groupBoxSuffix.Name = "groupBoxSuffix";
			this.groupBoxSuffix.Size = new System.Drawing.Size(299, 69);
			this.groupBoxSuffix.TabIndex = 25;
			this.groupBoxSuffix.TabStop = false;
			this.groupBoxSuffix.Text = "File name suffix";
			// 
			// lblSuffix
			// 
			this.lblSuffix.Location = new System.Drawing.Point(5, 46);
			this.lblSuffix.Name = "lblSuffix";
			this.lblSuffix.Size = new System.Drawing.Size(288, 15);
			this.lblSuffix.TabIndex = 1;
			this.lblSuffix.Text = "MyImageSmall.jpg";
			this.lblSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSuffix
			// 
			this.txtSuffix.Location = new System.Drawing.Point(8, 20);
			this.txtSuffix.MaxLength = 36;
			this.txtSuffix.Name = "txtSuffix";
			this.txtSuffix.Size = new System.Drawing.Size(285, 21);
			this.txtSuffix.TabIndex = 0;
			this.txtSuffix.Text = "Small";
			this.txtSuffix.TextChanged += new System.EventHandler(this.txtSuffixTextChanged);
			// 
			// groupBoxAspect
			// 
			this.groupBoxAspect.Controls.Add(this.picColor);
			this.groupBoxAspect.Controls.Add(this.chkPreserveRatio);
			this.groupBoxAspect.Controls.Add(this.lblColor);
			this.groupBoxAspect.Location = new System.Drawing.Point(160, 20);
			this.groupBoxAspect.Name = "groupBoxAspect";
			this.groupBoxAspect.Size = new System.Drawing.Size(145, 100);
			this.groupBoxAspect.TabIndex = 24;
			this.groupBoxAspect.TabStop = false;
			this.groupBoxAspect.Text = "Aspect ratio";
			// 
			// groupBoxQuality
			// 
			this.groupBoxQuality.Controls.Add(this.lblQualityNumber);
			this.groupBoxQuality.Controls.Add(this.picWarning);
			this.groupBoxQuality.Controls.Add(this.lblQualityLog);
			this.groupBoxQuality.Controls.Add(this.trackBarQuality);
			this.groupBoxQuality.Location = new System.Drawing.Point(6, 20);
			this.groupBoxQuality.Name = "groupBoxQuality";
			this.groupBoxQuality.Size = new System.Drawing.Size(146, 100);
			this.groupBoxQuality.TabIndex = 23;
			this.groupBoxQuality.TabStop = false;
			this.groupBoxQuality.Text = "Quality";
			// 
			// lblQualityNumber
			// 
			this.lblQualityNumber.Location = new System.Drawing.Point(57, 52);
			this.lblQualityNumber.Name = "lblQualityNumber";
			this.lblQualityNumber.Size = new System.Drawing.Size(36, 13);
			this.lblQualityNumber.TabIndex = 2;
			this.lblQualityNumber.Text = "100%";
			this.lblQualityNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picWarning
			// 
			this.picWarning.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picWarning.Image = global::ShrinkIt.Properties.Resources.Warning;
			this.picWarning.Location = new System.Drawing.Point(8, 78);
			this.picWarning.Name = "picWarning";
			this.picWarning.Size = new System.Drawing.Size(16, 16);
			this.picWarning.TabIndex = 22;
			this.picWarning.TabStop = false;
			this.picWarning.Visible = false;
			// 
			// lblQualityLog
			// 
			this.lblQualityLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQualityLog.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQualityLog.Location = new System.Drawing.Point(30, 80);
			this.lblQualityLog.Name = "lblQualityLog";
			this.lblQualityLog.Size = new System.Drawing.Size(103, 13);
			this.lblQualityLog.TabIndex = 5;
			this.lblQualityLog.Text = "Low image quality.";
			this.lblQualityLog.Visible = false;
			// 
			// trackBarQuality
			// 
			this.trackBarQuality.Location = new System.Drawing.Point(8, 20);
			this.trackBarQuality.Maximum = 100;
			this.trackBarQuality.Minimum = 1;
			this.trackBarQuality.Name = "trackBarQuality";
			this.trackBarQuality.Size = new System.Drawing.Size(129, 45);
			this.trackBarQuality.TabIndex = 1;
			this.trackBarQuality.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarQuality.Value = 100;
			this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQualityScroll);
			// 
			// groupBoxDrag
			// 
			this.groupBoxDrag.Controls.Add(this.picShrink);
			this.groupBoxDrag.Location = new System.Drawing.Point(3, 12);
			this.groupBoxDrag.Name = "groupBoxDrag";
			this.groupBoxDrag.Size = new System.Drawing.Size(140, 156);
			this.groupBoxDrag.TabIndex = 1;
			this.groupBoxDrag.TabStop = false;
			this.groupBoxDrag.Text = "Drag your images";
			// 
			// groupBoxSizeSettings
			// 
			this.groupBoxSizeSettings.Controls.Add(this.radioPresetSize);
			this.groupBoxSizeSettings.Controls.Add(this.cmbSize);
			this.groupBoxSizeSettings.Controls.Add(this.radioCustomSize);
			this.groupBoxSizeSettings.Controls.Add(this.txtHeight);
			this.groupBoxSizeSettings.Controls.Add(this.lblWidth);
			this.groupBoxSizeSettings.Controls.Add(this.txtWidth);
			this.groupBoxSizeSettings.Controls.Add(this.lblHeight);
			this.groupBoxSizeSettings.Location = new System.Drawing.Point(149, 12);
			this.groupBoxSizeSettings.Name = "groupBoxSizeSettings";
			this.groupBoxSizeSettings.Size = new System.Drawing.Size(168, 156);
			this.groupBoxSizeSettings.TabIndex = 0;
			this.groupBoxSizeSettings.TabStop = false;
			this.groupBoxSizeSettings.Text = "Size settings";
			// 
			// Main
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(324, 267);
			this.Controls.Add(this.groupBoxSizeSettings);
			this.Controls.Add(this.groupBoxDrag);
			this.Controls.Add(this.picMore);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.picBrowse);
			this.Controls.Add(this.txtDestination);
			this.Controls.Add(this.lblDestination);
			this.Controls.Add(this.groupBoxAdvancedSettings);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Main";
			this.Text = "Shrink It! BETA 2";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormClosing);
			this.Load += new System.EventHandler(this.MainLoad);
			((System.ComponentModel.ISupportInitialize)(this.picShrink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBrowse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.groupBoxAdvancedSettings.ResumeLayout(false);
			this.groupBoxSuffix.ResumeLayout(false);
			this.groupBoxSuffix.PerformLayout();
			this.groupBoxAspect.ResumeLayout(false);
			this.groupBoxAspect.PerformLayout();
			this.groupBoxQuality.ResumeLayout(false);
			this.groupBoxQuality.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
			this.groupBoxDrag.ResumeLayout(false);
			this.groupBoxSizeSettings.ResumeLayout(false);
			this.groupBoxSizeSettings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox picShrink;
		private System.Windows.Forms.ComboBox cmbSize;
		private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.TextBox txtDestination;
		private System.Windows.Forms.PictureBox picBrowse;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.CheckBox chkPreserveRatio;
		private System.Windows.Forms.Label lblColor;
		private System.Windows.Forms.PictureBox picColor;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel lblLog;
		private System.Windows.Forms.ToolStripProgressBar progressBar;
		private System.Windows.Forms.ToolStripSplitButton btnAbout;
		private System.Windows.Forms.RadioButton radioPresetSize;
		private System.Windows.Forms.RadioButton radioCustomSize;
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.TextBox txtHeight;
		private System.Windows.Forms.PictureBox picMore;
		private System.Windows.Forms.GroupBox groupBoxAdvancedSettings;
		private System.Windows.Forms.GroupBox groupBoxDrag;
		private System.Windows.Forms.GroupBox groupBoxSizeSettings;
		private System.Windows.Forms.TrackBar trackBarQuality;
		private System.Windows.Forms.Label lblQualityNumber;
		private System.Windows.Forms.Label lblQualityLog;
		private System.Windows.Forms.PictureBox picWarning;
		private System.Windows.Forms.GroupBox groupBoxQuality;
		private System.Windows.Forms.GroupBox groupBoxAspect;
		private System.Windows.Forms.GroupBox groupBoxSuffix;
		private System.Windows.Forms.TextBox txtSuffix;
		private System.Windows.Forms.Label lblSuffix;
	}
}
