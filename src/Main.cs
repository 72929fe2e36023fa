/*
 * Lets the user drop images or pick them in a file dialog, resizes each one to a preset or custom
 * size, and saves it as a JPEG at the chosen quality in the destination folder, adding a suffix to
 * the name. Both the drop and click handlers call ProcessImages. It validates the inputs, then
 * draws every source onto a single shared output bitmap through scaleBitmap and saves the result.
 * MainLoad restores the control values, sizeMode and optionsHidden from Settings.Default, and
 * MainFormClosing writes them back.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ShrinkIt.Properties;

namespace ShrinkIt
{
	public partial class Main : Form
	{
		/// <summary>
		/// Holds the outcome of the most recent load or save step in ProcessImages; its value after
		/// the loop decides between "Done" and "Operation failed".
		/// </summary>
		private bool error;
		/// <summary>
		/// True while the advanced settings area is collapsed; only ShowOptions and HideOptions
		/// change it, and it is persisted between runs.
		/// </summary>
		private bool optionsHidden;
		/// <summary>
		/// 1 means preset size, 2 means custom size; ChangeSizeControlsState sets it and MainLoad
		/// reads the stored value back.
		/// </summary>
		private int sizeMode;

		/// <summary>
		/// Bound to cmbSize, whose selected index is persisted as OutputIndex, so reordering or
		/// removing entries changes what a stored index selects.
		/// </summary>
		private OutputSize[] resolutionSettings = {
			new OutputSize(0, "Extra Large", 1280, 1024),
			new OutputSize(1, "Large", 1024, 768),
			new OutputSize(2, "Medium", 800, 600),
			new OutputSize(3, "Pocket PC", 640, 480),
			new OutputSize(4, "Email Picture", 600, 450),
			new OutputSize(5, "PSP", 480, 272),
			new OutputSize(6, "QVGA", 320, 240),
			new OutputSize(7, "Smartphone", 176, 180),
			new OutputSize(8, "Signature", 250, 60),
			new OutputSize(9, "Avatar", 96, 96)
		};

		public Main()
		{
			InitializeComponent();

			cmbSize.DataSource = resolutionSettings;
		}

		private void MainLoad(object sender, EventArgs e)
		{
			// A stored OutputIndex outside the list range makes the SelectedIndex assignment below
			// throw.
			txtDestination.Text = Settings.Default.Destination;
			trackBarQuality.Value = Settings.Default.Quality;
			lblQualityNumber.Text = trackBarQuality.Value.ToString() + "%";
			cmbSize.SelectedIndex = Settings.Default.OutputIndex;
			chkPreserveRatio.Checked = Settings.Default.PreserveRatio;
			picColor.BackColor = Settings.Default.BackColor;
			optionsHidden = Settings.Default.OptionsHidden;
			sizeMode = Settings.Default.SizeMode;
			txtWidth.Text = Settings.Default.CustomWidth.ToString();
			txtHeight.Text = Settings.Default.CustomHeight.ToString();
			txtSuffix.Text = Settings.Default.Suffix;
			Location = Settings.Default.Location;

			if (!optionsHidden)
			{
				ShowOptions();
			}
			else
			{
				HideOptions();
			}

			// Any other stored value leaves the designer defaults, with the preset radio checked.
			// Checking radioCustomSize clears radioPresetSize, which raises its CheckedChanged
			// handler and so also enables the width and height labels.
			switch (sizeMode)
			{
				case 1:
						radioPresetSize.Checked = true;
						txtWidth.Enabled = false;
						txtHeight.Enabled = false;
						break;
				case 2:
						radioCustomSize.Checked = true;
						txtWidth.Enabled = true;
						txtHeight.Enabled = true;
						break;
			}

			// Setting trackBarQuality.Value from code does not raise Scroll, so the label and
			// warning are synced here by hand.
			CheckLowQuality();
		}

		private void MainFormClosing(object sender, FormClosingEventArgs e)
		{
			// Validation runs with showMessage false so closing never opens dialogs; an empty or
			// missing folder, or a bad width or height, keeps the previously saved value.
			if (!ErrorValidatingDestBox(txtDestination, false))
			{
				Settings.Default.Destination = txtDestination.Text;
			}
			Settings.Default.Quality = trackBarQuality.Value;
			Settings.Default.OutputIndex = cmbSize.SelectedIndex;
			Settings.Default.PreserveRatio = chkPreserveRatio.Checked;
			Settings.Default.BackColor = picColor.BackColor;
			Settings.Default.OptionsHidden = optionsHidden;
			Settings.Default.SizeMode = sizeMode;
			if (!ErrorValidatingTextBox(txtWidth, false))
			{
				// int.Parse cannot fail here because the validator just accepted the text.
				Settings.Default.CustomWidth = int.Parse(txtWidth.Text);
			}
			if (!ErrorValidatingTextBox(txtHeight, false))
			{
				Settings.Default.CustomHeight = int.Parse(txtHeight.Text);
			}
			Settings.Default.Suffix = txtSuffix.Text;
			Settings.Default.Location = Location;
			Settings.Default.Save();
		}

		private void ShowOptions()
		{
			optionsHidden = false;
			picMore.Image = Resources.Less;
			// The fixed heights expose or cut off groupBoxAdvancedSettings, which sits at y 261 in
			// the form.
			Width = 328;
			Height = 519;
		}

		private void HideOptions()
		{
			optionsHidden = true;
			picMore.Image = Resources.More;
			Width = 328;
			Height = 292;
		}

		/// <summary>
		/// Validates the destination text box.
		/// </summary>
		/// <param name="sender">The text box.</param>
		/// <param name="showMessage">True to show a message in case of a not valid value is entered.</param>
		private bool ErrorValidatingDestBox(TextBox sender, bool showMessage)
		{
			// Returns true on error. Empty text counts as an error, and a valid folder resets the
			// highlight colour.
			if (sender.Text != "")
			{
				DirectoryInfo di = new DirectoryInfo(sender.Text);
				if (!di.Exists)
				{
					if (showMessage)
					{
						MyMessageBox msgBox = new MyMessageBox("Invalid destination", "Invalid destination", "Please enter a valid destination.", Resources.Error);
						msgBox.ShowDialog(this);
						sender.Focus();
						sender.SelectAll();
						sender.BackColor = Color.Bisque;
					}
					return true;
				}
				sender.BackColor = SystemColors.Window;
				return false;
			}
			if (showMessage)
			{
				MyMessageBox msgBox = new MyMessageBox("Invalid destination", "Invalid destination", "Please enter a valid destination.", Resources.Error);
				msgBox.ShowDialog(this);
				sender.Focus();
				sender.BackColor = Color.Bisque;
			}
			return true;
		}
		
		/// <summary>
		/// Validates the specified text box.
		/// </summary>
		/// <param name="sender">The text box.</param>
		/// <param name="showMessage">True to show a message in case of a not valid value is entered.</param>
		private bool ErrorValidatingTextBox(TextBox sender, bool showMessage)
		{
			// Numeric values only, cannnot start with 0
			if (sender.Text != "")
			{
				// Any leading zero is rejected, so "0" and "007" fail while "12" passes.
				if (sender.Text.StartsWith("0"))
				{
					if (showMessage)
					{
						MyMessageBox msgBox = new MyMessageBox("Invalid value", "Invalid value", "Please enter a valid numeric value.", Resources.Error);
						msgBox.ShowDialog(this);
						sender.Focus();
						sender.SelectAll();
						sender.BackColor = Color.Bisque;
					}
					return true;
				}
				try
				{
					// Negative numbers reach the catch through the thrown exception; non-numeric
					// or overflowing text reaches it through int.Parse.
					if (int.Parse(sender.Text) < 1)
					{
						throw new ArgumentOutOfRangeException();
					}
					sender.BackColor = SystemColors.Window;
					return false;
				}
				catch (Exception)
				{
					if (showMessage)
					{
						MyMessageBox msgBox = new MyMessageBox("Invalid value", "Invalid value", "Please enter a valid numeric value.", Resources.Error);
						msgBox.ShowDialog(this);
						sender.Focus();
						sender.SelectAll();
						sender.BackColor = Color.Bisque;
					}
					return true;
				}
			}
			else
			{
				if (showMessage)
				{
					MyMessageBox msgBox = new MyMessageBox("Invalid value", "Invalid value", "Please enter a valid numeric value.", Resources.Error);
					msgBox.ShowDialog(this);
					sender.Focus();
					sender.SelectAll();
					sender.BackColor = Color.Bisque;
				}
				return true;
			}
		}

		/// <summary>
		/// Scales the source bitmap on the destination bitmap.
		/// </summary>
		/// <param name="dest">The destination bitmap.</param>
		/// <param name="src">The source bitmap.</param>
		private void scaleBitmap(Bitmap dest, Bitmap src)
		{
			// The full output bitmap is first filled with the background colour, so the bars left
			// by letterboxing take that colour. Without ratio preservation the source is stretched
			// over the whole bitmap.
			Rectangle rSource = new Rectangle();
			Rectangle rDest = new Rectangle();

			rDest.Width = dest.Width;
			rDest.Height = dest.Height;

			using (Graphics g = Graphics.FromImage(dest))
			{
				Brush brush = new SolidBrush(picColor.BackColor);

				g.FillRectangle(brush, rDest);
				brush.Dispose();

				rSource.Width = src.Width;
				rSource.Height = src.Height;

				if (chkPreserveRatio.Checked)
				{
					float aspectratioSrc = (float)src.Width / src.Height;
					float aspectratioDest = (float)dest.Width / dest.Height;
					// Example: a 1600x900 source (1.78) into 800x600 (1.33) is wider, so it is
					// drawn at 800x450 with Y = (600-450)/2 = 75; a 600x800 source instead gets
					// 450x600 at X = 175.
					if(aspectratioSrc > aspectratioDest)
					{
						rDest.Width = dest.Width;
						rDest.Height = (int)(dest.Width/aspectratioSrc);
						rDest.X = 0;
						rDest.Y = (dest.Height - rDest.Height)/2;
					}
					else
					{
						rDest.Height = dest.Height;
						rDest.Width = (int)(dest.Height*aspectratioSrc);
						rDest.X = (dest.Width - rDest.Width)/2;
						rDest.Y = 0;
					}
				}

				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(src, rDest, rSource, GraphicsUnit.Pixel);
			}
		}

		/// <summary>
		/// Re-enabling the group boxes does not restore the preset or custom enabling inside them,
		/// so callers follow this with ChangeSizeControlsState.
		/// </summary>
		private void ChangeControlsState(bool state)
		{
			groupBoxAdvancedSettings.Enabled = state;
			groupBoxSizeSettings.Enabled = state;
			groupBoxDrag.Enabled = state;
			lblDestination.Enabled = state;
			txtDestination.Enabled = state;
		}

		private void CheckLowQuality()
		{
			// Values below 70 show the low-quality warning icon and text.
			if (trackBarQuality.Value < 70)
			{
				lblQualityLog.Visible = true;
				picWarning.Visible = true;
			}
			else
			{
				lblQualityLog.Visible = false;
				picWarning.Visible = false;
			}
		}

		/// <summary>
		/// Gets information about the specified image encoder.
		/// </summary>
		/// <param name="mimeType">Type of the MIME.</param>
		private static ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			// Returns the first encoder whose MIME type matches, or null when none does.
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			for (int j = 0; j < encoders.Length; ++j)
			{
				if (encoders[j].MimeType == mimeType)
					return encoders[j];
			}
			return null;
		}

		/// <summary>
		/// Converts the list of images.
		/// </summary>
		/// <param name="images">The images to convert.</param>
		private void ProcessImages(string[] images)
		{
			// The custom width and height are only checked when custom size is selected, because
			// preset sizes come from resolutionSettings.
			if (ErrorValidatingDestBox(txtDestination, true))
			{
				return;
			}
			if (radioCustomSize.Checked)
			{
				if (ErrorValidatingTextBox(txtWidth, true))
				{
					return;
				}
				if (ErrorValidatingTextBox(txtHeight, true))
				{
					return;
				}
			}

			ChangeControlsState(false);
			Cursor = Cursors.WaitCursor;

			lblLog.Text = "Working...";
			int total = images.Length, current = 0;
			Bitmap bitmap;
			// The same bitmap is reused for every file; scaleBitmap's background fill clears the
			// previous image.
			if (radioPresetSize.Checked)
			{
				OutputSize choice = cmbSize.SelectedItem as OutputSize;
				bitmap = new Bitmap(choice.width, choice.height);
			}
			else
			{
				bitmap = new Bitmap(int.Parse(txtWidth.Text), int.Parse(txtHeight.Text));
			}

			ImageCodecInfo codecInfo = GetEncoderInfo("image/jpeg");
			System.Drawing.Imaging.Encoder encoder = System.Drawing.Imaging.Encoder.Quality;
			EncoderParameters encodingParameters = new EncoderParameters(1);

			foreach (string filename in images)
			{
				// Progress is updated before each file, so 4 files show 0, 25, 50 and 75, and the
				// end of the batch sets 100.
				progressBar.Value = (int)(100.0f * ((float)current / total));
				Bitmap bSource;
				try {
					bSource = new Bitmap(filename);
					error = false;
				}
				catch
				{
					// A file that cannot be loaded as an image is reported and skipped, and the
					// batch carries on.
					MyMessageBox msgBox = new MyMessageBox("Error loading image", "Error loading image", filename + ".", Resources.Error);
					msgBox.ShowDialog(this);
					error = true;
					continue;
				}
				scaleBitmap(bitmap, bSource);
				bSource.Dispose();
				// Example: destination C:\out, file cat.png and suffix Small give
				// C:\out\catSmall.jpg, whatever the source format.
				string saveName = Path.Combine(txtDestination.Text, Path.GetFileNameWithoutExtension(filename) + txtSuffix.Text + ".jpg");
				// Save as JPEG using quality
				try
				{
					encodingParameters.Param[0] = new EncoderParameter(encoder, trackBarQuality.Value);
					bitmap.Save(saveName, codecInfo, encodingParameters);
					error = false;
				}
				catch
				{
					// A save failure ends the whole batch: the bitmap is released and the controls
					// are restored before returning.
					MyMessageBox msgBox = new MyMessageBox("Error saving image", "Error saving image", filename + ".", Resources.Error);
					msgBox.ShowDialog(this);
					error = true;
					bitmap.Dispose();
					ChangeControlsState(true);
					ChangeSizeControlsState();
					Cursor = Cursors.Default;
					return;
				}
				current++;
			}
			bitmap.Dispose();
			Cursor = Cursors.Default;
			if (error == false)
			{
				progressBar.Value = 100;
				lblLog.Text = "Done";
			}
			else
			{
				progressBar.Value = 0;
				lblLog.Text = "Operation failed";
			}
			ChangeControlsState(true);
			ChangeSizeControlsState();
		}
		 
		/// <summary>
		/// Both checks run independently; exactly one radio is checked in the group, so sizeMode
		/// ends up as 1 or 2.
		/// </summary>
		private void ChangeSizeControlsState()
		{
			if (radioPresetSize.Checked)
			{
				txtWidth.Enabled = false;
				txtHeight.Enabled = false;
				lblWidth.Enabled = false;
				lblHeight.Enabled = false;
				cmbSize.Enabled = true;
				sizeMode = 1;
			}
			if (radioCustomSize.Checked)
			{
				txtWidth.Enabled = true;
				txtHeight.Enabled = true;
				lblWidth.Enabled = true;
				lblHeight.Enabled = true;
				cmbSize.Enabled = false;
				sizeMode = 2;
			}
		}

		private void picShrinkDragEnter(object sender, DragEventArgs e)
		{
			// Only file drops are accepted; any other dragged data gets no drop effect.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.All;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void picShrinkDragDrop(object sender, DragEventArgs e)
		{
			// Every dropped path is passed on as is; a path that does not load as an image hits
			// the load-error message in ProcessImages.
			ProcessImages((string[])e.Data.GetData(DataFormats.FileDrop, false));
		}

		private void picShrinkClick(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			dlg.Multiselect = true;
			dlg.Title = "Select images to shrink";
			dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG| All files (*.*)|*.*";
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				ProcessImages(dlg.FileNames);
			}
		}

		private void picBrowseClick(object sender, EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				txtDestination.Text = dlg.SelectedPath;
			}
		}

		private void picColorClick(object sender, EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.SolidColorOnly = true;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				picColor.BackColor = dlg.Color;
			}
		}

		private void picMoreClick(object sender, EventArgs e)
		{
			if (optionsHidden)
			{
				ShowOptions();
			}
			else
			{
				HideOptions();
			}
		}

		private void radioPresetSizeCheckedChanged(object sender, EventArgs e)
		{
			ChangeSizeControlsState();
		}

		private void chkPreserveRatioCheckedChanged(object sender, EventArgs e)
		{
			// The background colour only shows when the ratio is preserved, so its controls are
			// enabled only then.
			if (chkPreserveRatio.Checked)
			{
				lblColor.Enabled = true;
				picColor.Enabled = true;
			}
			else
			{
				lblColor.Enabled = false;
				picColor.Enabled = false;
			}
		}

		private void btnAboutClick(object sender, EventArgs e)
		{
			About aboutDlg = new About();
			if (aboutDlg.ShowDialog(this) == DialogResult.OK)
			{
				aboutDlg.Close();
			}
		}

		private void trackBarQualityScroll(object sender, EventArgs e)
		{
			// Keeps the percentage label in step while the user drags; the value stays within the
			// designer range of 1 to 100.
			lblQualityNumber.Text = trackBarQuality.Value.ToString() + "%";
			CheckLowQuality();
		}

		private void txtSuffixTextChanged(object sender, EventArgs e)
		{
			// Previews the output name using a sample base name, matching the naming in
			// ProcessImages.
			lblSuffix.Text = "MyImage" + txtSuffix.Text + ".jpg";
		}
		
	}
}
