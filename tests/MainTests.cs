/*
 * Tests the main form end to end: each test starts a fresh form on a temporary folder, drops files
 * through its drop handler and checks the written JPEGs, status texts, validation colours and
 * stored settings. Field and Call reach private controls and handlers by reflection on the current
 * form, so they keep working after a restart. Answer handles the dialogs that actions open. Stored
 * settings are reset for each test, and tests run one at a time because they share those settings
 * and the open-forms list.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShrinkIt.Tests
{
	/// <summary>
	/// Drives the main form through its own handlers, as the designer wires them.
	/// </summary>
	public class MainTests : IDisposable
	{
		/// <summary>
		/// Private instance members: the form's controls and handlers, and Form.ProcessDialogKey.
		/// </summary>
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly string input;
		private readonly string output;
		private Main form;

		public MainTests()
		{
			// Clears settings stored by earlier tests, such as the one that closes and restarts
			// the form.
			Settings().Reset();
			// Results go to out inside the random input folder, so one recursive delete in Dispose
			// removes both.
			input = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			output = Directory.CreateDirectory(Path.Combine(input, "out")).FullName;
			form = Start();
			// Set after Start so it overrides any destination the form loaded.
			Field<TextBox>("txtDestination").Text = output;
		}

		public void Dispose()
		{
			form.Close();
			Directory.Delete(input, true);
		}

		private static ApplicationSettingsBase Settings()
		{
			// Fetches the static Settings.Default instance by type name.
			return (ApplicationSettingsBase)typeof(Main).Assembly.GetType("ShrinkIt.Properties.Settings").GetProperty("Default").GetValue(null);
		}

		private static Main Start()
		{
			Main main = new Main();
			main.Show();
			return main;
		}

		private T Field<T>(string name)
		{
			return (T)typeof(Main).GetField(name, Private).GetValue(form);
		}

		private object Call(string name, params object[] args)
		{
			return typeof(Main).GetMethod(name, Private).Invoke(form, args);
		}

		private void Drop(params string[] names)
		{
			string[] files = names.Select(n => Path.Combine(input, n)).ToArray();
			DataObject data = new DataObject(DataFormats.FileDrop, files);
			// Calls the drop handler directly with a null sender and the full paths under input.
			Call("picShrinkDragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
		}

		private string Picture(string name, int width, int height, Color color)
		{
			// Returns just the name so the result can go straight to Drop.
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(color);
				}
				bitmap.Save(Path.Combine(input, name), ImageFormat.Png);
			}
			return name;
		}

		private Color[] Pixels(string name, params Point[] points)
		{
			using (Bitmap bitmap = new Bitmap(Path.Combine(output, name)))
			{
				return points.Select(p => bitmap.GetPixel(p.X, p.Y)).ToArray();
			}
		}

		private static void Near(Color expected, Color actual)
		{
			// JPEG shifts colours, so each channel may be off by up to 39; for example, red 255
			// read back as 240 passes.
			Assert.True(Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.G - actual.G) < 40 && Math.Abs(expected.B - actual.B) < 40, expected + " != " + actual);
		}

		/// <summary>
		/// Runs the action, answers the dialog that it opens with OK (or Enter), and returns the
		/// dialog's caption and label texts, or null when none opened. A dialog that the answer
		/// leaves open is closed and marked, so that the test fails instead of waiting.
		/// </summary>
		private static string Answer(Action action, bool enter = false)
		{
			// Once set, any visible dialog on a later tick, even a second one, counts as staying
			// open.
			string seen = null;
			Timer timer = new Timer();
			// Ticks come only while messages are pumped, as during a modal dialog the action
			// opens.
			timer.Interval = 50;
			timer.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(f => (f is MyMessageBox || f is About) && f.Visible);
				if (dialog == null)
				{
					return;
				}
				if (seen != null)
				{
					seen += "|stayed open";
					dialog.Close();
					return;
				}
				// Labels join top to bottom: caption|title|message for a message box, caption|name
				// for About.
				seen = dialog.Text + "|" + string.Join("|", dialog.Controls.OfType<Label>().OrderBy(l => l.Top).Select(l => l.Text));
				// A picture box with no image is recorded in the answer rather than failing here.
				if (dialog.Controls.OfType<PictureBox>().Any(p => p.Image == null))
				{
					seen += "|no image";
				}
				if (enter)
				{
					// ProcessDialogKey with Enter clicks the AcceptButton, btnOK in both dialogs.
					typeof(Form).GetMethod("ProcessDialogKey", Private).Invoke(dialog, new object[] { Keys.Enter });
				}
				else
				{
					// Each dialog has exactly one button, so Single finds OK.
					dialog.Controls.OfType<Button>().Single().PerformClick();
				}
			};
			timer.Start();
			action();
			timer.Stop();
			return seen;
		}

		[Fact]
		public void PresetSizeWritesThatSize()
		{
			ComboBox cmbSize = Field<ComboBox>("cmbSize");
			cmbSize.SelectedIndex = 5;
			Assert.Equal("PSP (480x272)", cmbSize.Text);
			Drop(Picture("photo.png", 1600, 1200, Color.Red));
			using (Image image = Image.FromFile(Path.Combine(output, "photoSmall.jpg")))
			{
				// A 4:3 source still yields exactly the preset size, with bars filling the rest.
				Assert.Equal(new Size(480, 272), image.Size);
				Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
			}
			Assert.Equal("Done", Field<ToolStripStatusLabel>("lblLog").Text);
		}

		[Fact]
		public void CustomSizeWithoutRatioFillsToTheEdges()
		{
			Field<RadioButton>("radioCustomSize").Checked = true;
			Field<TextBox>("txtWidth").Text = "200";
			Field<TextBox>("txtHeight").Text = "100";
			Field<CheckBox>("chkPreserveRatio").Checked = false;
			Drop(Picture("photo.png", 300, 300, Color.Red));
			// Opposite corners are both red: the square was stretched to 200x100 with no bars.
			Color[] pixels = Pixels("photoSmall.jpg", new Point(0, 0), new Point(199, 99));
			Near(Color.Red, pixels[0]);
			Near(Color.Red, pixels[1]);
		}

		[Fact]
		public void KeptRatioCentresThePictureBetweenBars()
		{
			Field<RadioButton>("radioCustomSize").Checked = true;
			Field<TextBox>("txtWidth").Text = "200";
			Field<TextBox>("txtHeight").Text = "100";
			Field<PictureBox>("picColor").BackColor = Color.Blue;
			Drop(Picture("wide.png", 400, 100, Color.Red), Picture("tall.png", 100, 400, Color.Red));
			// 400x100 scales by 0.5 to 200x50 at rows 25 to 74, so rows 10 and 90 are bar and row
			// 50 is picture to the edge.
			Color[] wide = Pixels("wideSmall.jpg", new Point(100, 10), new Point(100, 50), new Point(5, 50), new Point(100, 90));
			Near(Color.Blue, wide[0]);
			Near(Color.Red, wide[1]);
			Near(Color.Red, wide[2]);
			Near(Color.Blue, wide[3]);
			// 100x400 scales by 0.25 to 25x100 near columns 87 to 112, so columns 5 and 194 are
			// bar.
			Color[] tall = Pixels("tallSmall.jpg", new Point(5, 50), new Point(100, 50), new Point(100, 5), new Point(194, 50));
			Near(Color.Blue, tall[0]);
			Near(Color.Red, tall[1]);
			Near(Color.Red, tall[2]);
			Near(Color.Blue, tall[3]);
		}

		[Fact]
		public void QualityReachesTheEncoderAndWarnsWhenLow()
		{
			using (Bitmap bitmap = new Bitmap(400, 300))
			{
				// A busy pattern makes file size depend on quality, where a flat colour would
				// barely change.
				for (int x = 0; x < 400; x++)
				{
					for (int y = 0; y < 300; y++)
					{
						bitmap.SetPixel(x, y, Color.FromArgb((x * 7) % 256, (y * 13) % 256, (x * y) % 256));
					}
				}
				bitmap.Save(Path.Combine(input, "photo.png"), ImageFormat.Png);
			}
			string saved = Path.Combine(output, "photoSmall.jpg");
			TrackBar trackBarQuality = Field<TrackBar>("trackBarQuality");
			Drop("photo.png");
			long best = new FileInfo(saved).Length;
			Assert.False(Field<PictureBox>("picWarning").Visible);

			trackBarQuality.Value = 20;
			// Setting Value in code raises no Scroll event, so the handler is called by hand.
			Call("trackBarQualityScroll", trackBarQuality, EventArgs.Empty);
			Drop("photo.png");
			// The same source at lower quality must give a smaller file.
			Assert.True(new FileInfo(saved).Length < best);
			Assert.Equal("20%", Field<Label>("lblQualityNumber").Text);
			Assert.True(Field<PictureBox>("picWarning").Visible);
			Assert.True(Field<Label>("lblQualityLog").Visible);
		}

		[Fact]
		public void SuffixNamesTheOutputAndTheSample()
		{
			Field<TextBox>("txtSuffix").Text = "_web";
			Assert.Equal("MyImage_web.jpg", Field<Label>("lblSuffix").Text);
			Drop(Picture("photo.png", 64, 48, Color.Green));
			// The suffix takes the place of Small, and only one file is written.
			Assert.Equal(new[] { "photo_web.jpg" }, Directory.GetFiles(output).Select(Path.GetFileName));
		}

		[Fact]
		public void InvalidDestinationOrSizeStopsBeforeWriting()
		{
			TextBox txtDestination = Field<TextBox>("txtDestination");
			TextBox txtWidth = Field<TextBox>("txtWidth");
			Picture("photo.png", 64, 48, Color.Green);
			string message = "Invalid destination|Invalid destination|Please enter a valid destination.";

			txtDestination.Text = "";
			Assert.Equal(message, Answer(() => Drop("photo.png"), true));
			txtDestination.Text = Path.Combine(output, "missing");
			// A missing folder gets the same message as an empty path.
			Assert.Equal(message, Answer(() => Drop("photo.png"), true));
			Assert.Equal(Color.Bisque, txtDestination.BackColor);

			txtDestination.Text = output;
			Field<RadioButton>("radioCustomSize").Checked = true;
			// A leading zero is refused though it parses as 100.
			txtWidth.Text = "0100";
			Assert.Equal("Invalid value|Invalid value|Please enter a valid numeric value.", Answer(() => Drop("photo.png"), true));
			Assert.Equal(Color.Bisque, txtWidth.BackColor);
			// Each rejected drop stops before writing, and the status stays Ready.
			Assert.Empty(Directory.GetFiles(output));
			Assert.Equal("Ready", Field<ToolStripStatusLabel>("lblLog").Text);
		}

		[Fact]
		public void UnreadableFileIsReportedAndTheRestWritten()
		{
			File.WriteAllText(Path.Combine(input, "photo.png"), "not a picture");
			Picture("a.png", 64, 48, Color.Green);
			Picture("b.png", 64, 48, Color.Green);
			string seen = Answer(() => Drop("a.png", "photo.png", "b.png"));
			// The message ends with the failing file's full path and a full stop.
			Assert.Equal("Error loading image|Error loading image|" + Path.Combine(input, "photo.png") + ".", seen);
			// Files on both sides of the unreadable one are still written.
			Assert.Equal(new[] { "aSmall.jpg", "bSmall.jpg" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
		}

		[Fact]
		public void MoreSwitchesTheWindowHeightAndImage()
		{
			PictureBox picMore = Field<PictureBox>("picMore");
			// 292 is the collapsed height and 519 the expanded one; the top-left pixel tells the
			// two images apart.
			Assert.Equal(292, form.Height);
			Color more = ((Bitmap)picMore.Image).GetPixel(0, 0);
			Call("picMoreClick", picMore, EventArgs.Empty);
			Assert.Equal(519, form.Height);
			Assert.NotEqual(more, ((Bitmap)picMore.Image).GetPixel(0, 0));
			Call("picMoreClick", picMore, EventArgs.Empty);
			Assert.Equal(292, form.Height);
			Assert.Equal(more, ((Bitmap)picMore.Image).GetPixel(0, 0));
		}

		[Fact]
		public void SettingsComeBackAndInvalidValuesKeepTheStoredOnes()
		{
			Field<TrackBar>("trackBarQuality").Value = 50;
			Field<ComboBox>("cmbSize").SelectedIndex = 3;
			Field<CheckBox>("chkPreserveRatio").Checked = false;
			Field<PictureBox>("picColor").BackColor = Color.Red;
			Field<RadioButton>("radioCustomSize").Checked = true;
			Field<TextBox>("txtWidth").Text = "300";
			Field<TextBox>("txtHeight").Text = "200";
			Field<TextBox>("txtSuffix").Text = "_x";
			Call("picMoreClick", null, EventArgs.Empty);
			form.Location = new Point(40, 30);
			// Closing stores the settings; Reload rereads them from storage, so the asserts below
			// prove they were saved.
			form.Close();
			Settings().Reload();
			form = Start();

			Assert.Equal(output, Field<TextBox>("txtDestination").Text);
			Assert.Equal(50, Field<TrackBar>("trackBarQuality").Value);
			Assert.Equal("50%", Field<Label>("lblQualityNumber").Text);
			Assert.Equal(3, Field<ComboBox>("cmbSize").SelectedIndex);
			Assert.False(Field<CheckBox>("chkPreserveRatio").Checked);
			Assert.Equal(Color.Red.ToArgb(), Field<PictureBox>("picColor").BackColor.ToArgb());
			Assert.True(Field<RadioButton>("radioCustomSize").Checked);
			Assert.True(Field<TextBox>("txtWidth").Enabled);
			Assert.Equal("300", Field<TextBox>("txtWidth").Text);
			Assert.Equal("200", Field<TextBox>("txtHeight").Text);
			Assert.Equal("_x", Field<TextBox>("txtSuffix").Text);
			Assert.Equal(519, form.Height);
			Assert.Equal(new Point(40, 30), form.Location);

			// Invalid values at closing must not overwrite stored ones; the last valid save comes
			// back.
			Field<TextBox>("txtDestination").Text = Path.Combine(output, "missing");
			Field<TextBox>("txtWidth").Text = "0100";
			form.Close();
			Settings().Reload();
			form = Start();
			Assert.Equal(output, Field<TextBox>("txtDestination").Text);
			Assert.Equal("300", Field<TextBox>("txtWidth").Text);
		}

		[Fact]
		public void AboutOpensFromTheStatusStripAndClosesWithOk()
		{
			string seen = Answer(() => Call("btnAboutClick", null, EventArgs.Empty));
			// About has one label and no picture box, so only caption and name are seen.
			Assert.Equal("About|Shrink It! BETA 2", seen);
			Assert.DoesNotContain(Application.OpenForms.OfType<Form>(), f => f is About && f.Visible);
		}

		[Theory]
		[InlineData("", true)]
		[InlineData("0100", true)]
		[InlineData("12a", true)]
		[InlineData("-100", true)]
		[InlineData("120", false)]
		public void SizeTextMustBeANumberNotStartingWithZero(string text, bool invalid)
		{
			TextBox txtWidth = Field<TextBox>("txtWidth");
			txtWidth.Text = text;
			// Presetting Bisque shows that a valid value resets the colour to Window.
			txtWidth.BackColor = Color.Bisque;
			Assert.Equal(invalid, Call("ErrorValidatingTextBox", txtWidth, false));
			Assert.Equal(invalid ? Color.Bisque : SystemColors.Window, txtWidth.BackColor);
		}

		[Theory]
		[InlineData("", true)]
		[InlineData("missing", true)]
		[InlineData(".", false)]
		public void DestinationMustBeAnExistingFolder(string folder, bool invalid)
		{
			TextBox txtDestination = Field<TextBox>("txtDestination");
			// "." under output names output itself, the one existing folder.
			txtDestination.Text = folder == "" ? "" : Path.Combine(output, folder);
			txtDestination.BackColor = Color.Bisque;
			Assert.Equal(invalid, Call("ErrorValidatingDestBox", txtDestination, false));
			Assert.Equal(invalid ? Color.Bisque : SystemColors.Window, txtDestination.BackColor);
		}
	}
}
