/*
 * Runs a dialog that edits one text object on the main panel. The object is looked up by its ID
 * through UndoRedo.GetObjectByID, and the dialog writes every edit straight back into that object
 * as it happens. Each edit to the content, typeface, size, colour or style re-renders the text
 * into a transparent PNG bitmap with CreateText, stores the bitmap and its size on the object, and
 * asks the main form to redraw the current panel. The constructor loads the object's current
 * values into the controls before setting IsInit, so the control events fired while loading do not
 * write anything back.
 */
using BlackBeltCoder;
using Customized_Panel.Global_Data;
using Customized_Panel.Global_Data.ObjectStructure;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;
using Key = Customized_Panel.Global_Data.Key;
using ToolClass = Customized_Panel.Global_Data.ToolClass;

namespace Customized_Panel
{
	/// <summary>
	/// The four style buttons are found again in each handler by comparing their captions with the
	/// localized "Bold", "Italic", "Underline" and "StrikeThrough" strings, so those captions must
	/// stay as create_toolbar_paint sets them.
	/// </summary>
	public class EditTextObject : Form
	{
		private Button button_OK;
		private Button button_Cancel;
		private TextBox textBox_Input;
		private ToolStrip toolStrip_font;
		private NumericUpDown numericUpDown_Y;
		private NumericUpDown numericUpDown_X;
		private Label label_Y;
		private Label label_X;
		/// <summary>
		/// ID passed to UndoRedo.GetObjectByID on every read and write; the result is cast to
		/// TextObjectStructure each time, so the ID must refer to a text object.
		/// </summary>
		private long ObjectID;
		/// <summary>
		/// Colour picker at the first toolbar position; its Value is the colour for rendering, and
		/// clicking it runs font_SelectedValueChanged.
		/// </summary>
		private ColorToolStripDropDownButton CDropDown;

		/// <summary>
		/// Editable size box filled with preset point sizes; its text is parsed on each render.
		/// </summary>
		private ComboBox combobox_FontSize;

		/// <summary>
		/// Drop-down-only list of installed font family names, used as the typeface name for new
		/// Font.
		/// </summary>
		private ComboBox combobox_FontStyle;

		/// <summary>
		/// Style flags used for rendering, built up with |= from the checked style buttons; it
		/// starts as Regular (zero).
		/// </summary>
		private FontStyle tmpFontStyle;

		/// <summary>
		/// Becomes true only at the end of the loading constructor; each handler checks it so that
		/// events raised while the controls are filled change nothing.
		/// </summary>
		private bool IsInit;

		private IContainer components;

		public EditTextObject()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the object's location, style flags, colour, size, typeface and text into the
		/// controls, then sets IsInit last.
		/// </summary>
		public EditTextObject(long ObjectID)
		{
			InitializeComponent();
			button_OK.Text = (string)Global.language_data["OK"];
			button_Cancel.Text = (string)Global.language_data["Cancel"];
			this.ObjectID = ObjectID;
			button_OK.Enabled = false;
			create_toolbar_paint();
			// The designer limits these boxes to ±65535, and NumericUpDown rejects a Value outside
			// its range, so the range is widened to the full int range before the stored location
			// is assigned.
			numericUpDown_X.Minimum = int.MinValue;
			numericUpDown_X.Maximum = int.MaxValue;
			numericUpDown_Y.Minimum = int.MinValue;
			numericUpDown_Y.Maximum = int.MaxValue;
			_ = UndoRedo.GetObjectByID(ObjectID).ObjectLocation;
			Point point = Parser.string2point(UndoRedo.GetObjectByID(ObjectID).ObjectLocation);
			numericUpDown_X.Value = Convert.ToDecimal(point.X, CultureInfo.InvariantCulture);
			numericUpDown_Y.Value = Convert.ToDecimal(point.Y, CultureInfo.InvariantCulture);
			Text = Global.language_data["Edit Text"].ToString();
			ToolStripButton toolStripButton = new ToolStripButton();
			foreach (ToolStripItem item in toolStrip_font.Items)
			{
				if (!item.GetType().Equals(typeof(ToolStripButton)))
				{
					continue;
				}
				toolStripButton = (ToolStripButton)item;
				if (toolStripButton.Text == Global.language_data["Bold"].ToString())
				{
					// Each checked flag is also ORed into tmpFontStyle, so the first render after
					// loading uses the object's stored styles.
					toolStripButton.Checked = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Bold;
					if (toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Bold;
					}
				}
				if (toolStripButton.Text == Global.language_data["Italic"].ToString())
				{
					toolStripButton.Checked = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Italic;
					if (toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Italic;
					}
				}
				if (toolStripButton.Text == Global.language_data["Underline"].ToString())
				{
					toolStripButton.Checked = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Underline;
					if (toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Underline;
					}
				}
				if (toolStripButton.Text == Global.language_data["StrikeThrough"].ToString())
				{
					toolStripButton.Checked = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).StrikeThrough;
					if (toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Strikeout;
					}
				}
			}
			CDropDown.Value = Color.FromArgb(((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextColor);
			combobox_FontSize.Text = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextSize.ToString();
			combobox_FontStyle.Text = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).FontTypeface;
			textBox_Input.Text = ((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent;
			// OK starts disabled and is enabled here only when the loaded text is non-empty.
			if (!textBox_Input.Text.Equals("") && !button_OK.Enabled)
			{
				button_OK.Enabled = true;
			}
			IsInit = true;
		}

		/// <summary>
		/// Builds the font toolbar in this order: the colour button at index 0, the typeface list
		/// inserted at 1, the size box at 2, then the Bold, Italic, Underline and StrikeThrough
		/// buttons appended after them.
		/// </summary>
		private void create_toolbar_paint()
		{
			CDropDown = new ColorToolStripDropDownButton();
			CDropDown.Click += font_SelectedValueChanged;
			toolStrip_font.Items.Add((ToolStripItem)CDropDown);

			combobox_FontStyle = new ComboBox();
			// Only families that support the Regular style are listed.
			foreach (FontFamily family in FontFamily.Families)
			{
				if (family.IsStyleAvailable(FontStyle.Regular))
				{
					combobox_FontStyle.Items.Add(family.Name.ToString());
				}
			}
			ToolStripControlHost toolStripControlHost = new ToolStripControlHost(combobox_FontStyle);
			combobox_FontStyle.Width = 100;
			combobox_FontStyle.DropDownStyle = ComboBoxStyle.DropDownList;

			// Selects each entry in turn to measure its name and keeps the widest. The drop-down
			// is then made at least as wide as the box (100) and at least as wide as the longest
			// name.
			int num = combobox_FontStyle.DropDownWidth;
			Graphics graphics = CreateGraphics();
			for (int i = 0; i < combobox_FontStyle.Items.Count; i++)
			{
				combobox_FontStyle.SelectedIndex = i;
				SizeF sizeF = graphics.MeasureString(combobox_FontStyle.Text, combobox_FontStyle.Font);
				if (num < (int)sizeF.Width)
				{
					num = (int)sizeF.Width;
				}
			}
			combobox_FontStyle.DropDownWidth = combobox_FontStyle.Width;
			if (combobox_FontStyle.DropDownWidth < num)
			{
				combobox_FontStyle.DropDownWidth = num;
			}
			combobox_FontStyle.Text = "Arial";
			// The change handler is attached only after the measuring loop and the default "Arial"
			// selection, so those selections do not trigger a render.
			combobox_FontStyle.SelectedValueChanged += font_SelectedValueChanged;
			toolStrip_font.Items.Insert(1, (ToolStripItem)toolStripControlHost);

			combobox_FontSize = new ComboBox();
			foreach (int item in new int[]
			{
				8,
				9,
				10,
				12,
				14,
				16,
				18,
				20,
				22,
				24,
				26,
				28,
				36,
				48,
				72
			})
			{
				combobox_FontSize.Items.Add(item);
			}
			ToolStripControlHost toolStripControlHost2 = new ToolStripControlHost(combobox_FontSize);
			combobox_FontSize.Text = "12";
			combobox_FontSize.Width = 50;
			combobox_FontSize.SelectedValueChanged += font_SelectedValueChanged;
			// Typing in the size box goes through font_SizeChanged, and leaving it with a
			// non-numeric value resets it to "12".
			combobox_FontSize.TextChanged += font_SizeChanged;
			combobox_FontSize.LostFocus += font_SizeChanged_LostFocus;
			toolStrip_font.Items.Insert(2, (ToolStripItem)toolStripControlHost2);

			ToolStripButton toolStripButton = new ToolStripButton(Properties.Resources.Bold_16x);
			toolStripButton.Text = Global.language_data["Bold"].ToString();
			toolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			// All four style buttons share toolbutton_Onclik, which tells them apart by their
			// captions.
			toolStripButton.Click += toolbutton_Onclik;
			toolStrip_font.Items.Add(toolStripButton);

			ToolStripButton toolStripButton2 = new ToolStripButton(Properties.Resources.Italic_16x);
			toolStripButton2.Text = Global.language_data["Italic"].ToString();
			toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton2.Click += toolbutton_Onclik;
			toolStrip_font.Items.Add(toolStripButton2);

			ToolStripButton toolStripButton3 = new ToolStripButton(Properties.Resources.Underline_16x);
			toolStripButton3.Text = Global.language_data["Underline"].ToString();
			toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton3.Click += toolbutton_Onclik;
			toolStrip_font.Items.Add(toolStripButton3);

			ToolStripButton toolStripButton4 = new ToolStripButton(Properties.Resources.StrikeThrough_16x);
			toolStripButton4.Text = Global.language_data["StrikeThrough"].ToString();
			toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton4.Click += toolbutton_Onclik;
			toolStrip_font.Items.Add(toolStripButton4);
		}

		/// <summary>
		/// Measures str on a throwaway 1x1 bitmap's Graphics with NoClip. Each dimension is raised
		/// to at least 1, so empty text, which can measure zero wide, still gives a usable size; a
		/// Bitmap cannot be created with a zero dimension.
		/// </summary>
		public static SizeF CaculateTextSize(string str, Font font)
		{
			Bitmap bitmap = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.Clear(Color.Transparent);

			StringFormat stringFormat = new StringFormat(StringFormatFlags.NoClip);
			SizeF result = graphics.MeasureString(str, font, PointF.Empty, stringFormat);
			graphics.Dispose();
			bitmap.Dispose();
			if (result.Width < 1f)
			{
				result.Width = 1f;
			}
			if (result.Height < 1f)
			{
				result.Height = 1f;
			}
			return result;
		}

		/// <summary>
		/// Renders str in the given colour onto a transparent 32-bit ARGB bitmap sized by
		/// CaculateTextSize rounded up. For example, a measured size of 37.4 x 18.2 gives a 38 x 19
		/// bitmap and layout rectangle. The caller owns the returned bitmap and disposes it.
		/// </summary>
		public static Bitmap CreateText(string str, Font font, Color color)
		{
			SizeF sizeF = CaculateTextSize(str, font);
			Bitmap bitmap = new Bitmap(Convert.ToInt32(Math.Ceiling(sizeF.Width)), Convert.ToInt32(Math.Ceiling(sizeF.Height)), PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.Clear(Color.Transparent);
			StringFormat format = new StringFormat(StringFormatFlags.NoClip);
			graphics.MeasureString(str, font, PointF.Empty, format);
			RectangleF layoutRectangle = new Rectangle(0, 0, Convert.ToInt32(Math.Ceiling(sizeF.Width)), Convert.ToInt32(Math.Ceiling(sizeF.Height)));
			graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			Brush brush = new SolidBrush(color);
			graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
			graphics.PixelOffsetMode = PixelOffsetMode.Half;
			graphics.DrawString(str, font, brush, layoutRectangle, format);
			graphics.Dispose();
			return bitmap;
		}

		/// <summary>
		/// On each content change after loading, re-renders the text with the current font, colour
		/// and style. It then stores the text, the image size string and the PNG bytes, redraws the
		/// panel, and enables OK only while the text is non-empty.
		/// </summary>
		private void textBoxInput_TextChanged(object sender, EventArgs e)
		{

			if (IsInit)
			{
				new ToolStripButton();
				Font font = new Font(combobox_FontStyle.Text, Convert.ToSingle(combobox_FontSize.Text, CultureInfo.InvariantCulture), tmpFontStyle);
				Image image = CreateText(textBox_Input.Text, font, CDropDown.Value);
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_Input.Text;
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectSize = image.Size.ToString();
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).BitmapData = ToolClass.ImageTool.ImageToByte_Format(image, ImageFormat.Png);
				((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
				if (textBox_Input.Text.Equals("") && button_OK.Enabled)
				{
					button_OK.Enabled = false;
				}
				if (!textBox_Input.Text.Equals("") && !button_OK.Enabled)
				{
					button_OK.Enabled = true;
				}
				image.Dispose();
				GC.Collect();
			}
		}

		/// <summary>
		/// Copies the current colour, size, typeface and four style flags into the Global text
		/// settings, then closes with OK. The object itself was already updated by the change
		/// handlers.
		/// </summary>
		private void button_OK_Click(object sender, EventArgs e)
		{
			Global.TextColor = CDropDown.Value;
			Global.TextFontSize = Convert.ToInt32(combobox_FontSize.Text, CultureInfo.InvariantCulture);
			Global.TextFontStyle = combobox_FontStyle.Text;
			foreach (ToolStripItem item in toolStrip_font.Items)
			{
				if (item.GetType().Equals(typeof(ToolStripButton)))
				{
					if (((ToolStripButton)item).Text == Global.language_data["Bold"].ToString())
					{
						Global.TextIsBold = ((ToolStripButton)item).Checked;
					}
					if (((ToolStripButton)item).Text == Global.language_data["Italic"].ToString())
					{
						Global.TextIsItalic = ((ToolStripButton)item).Checked;
					}
					if (((ToolStripButton)item).Text == Global.language_data["Underline"].ToString())
					{
						Global.TextIsUnderline = ((ToolStripButton)item).Checked;
					}
					if (((ToolStripButton)item).Text == Global.language_data["StrikeThrough"].ToString())
					{
						Global.TextIsStrikeout = ((ToolStripButton)item).Checked;
					}
				}
			}
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Only sets the Cancel result and closes; it does not itself touch the edited object.
		/// </summary>
		private void button_Cancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The clicked button's checked state is flipped here by the code. The handler then
		/// rebuilds tmpFontStyle from Regular using all four buttons, so an unchecked style is
		/// dropped, and writes each flag into the object.
		/// </summary>
		private void toolbutton_Onclik(object sender, EventArgs e)
		{
			if (IsInit)
			{
				ToolStripButton toolStripButton = (ToolStripButton)sender;
				toolStripButton.Checked = !toolStripButton.Checked;
				tmpFontStyle = FontStyle.Regular;
				ToolStripButton toolStripButton2 = new ToolStripButton();
				foreach (ToolStripItem item in toolStrip_font.Items)
				{
					if (!item.GetType().Equals(typeof(ToolStripButton)))
					{
						continue;
					}
					toolStripButton2 = (ToolStripButton)item;
					if (toolStripButton2.Text == Global.language_data["Bold"].ToString())
					{
						((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Bold = toolStripButton2.Checked;
						if (toolStripButton2.Checked)
						{
							tmpFontStyle |= FontStyle.Bold;
						}
					}
					if (toolStripButton2.Text == Global.language_data["Italic"].ToString())
					{
						((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Italic = toolStripButton2.Checked;
						if (toolStripButton2.Checked)
						{
							tmpFontStyle |= FontStyle.Italic;
						}
					}
					if (toolStripButton2.Text == Global.language_data["Underline"].ToString())
					{
						((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).Underline = toolStripButton2.Checked;
						if (toolStripButton2.Checked)
						{
							tmpFontStyle |= FontStyle.Underline;
						}
					}
					if (toolStripButton2.Text == Global.language_data["StrikeThrough"].ToString())
					{
						((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).StrikeThrough = toolStripButton2.Checked;
						if (toolStripButton2.Checked)
						{
							tmpFontStyle |= FontStyle.Strikeout;
						}
					}
				}
				float fontSize;
				// If the size text does not parse, it returns after the style flags are stored but
				// before any re-render.
				if (!float.TryParse(combobox_FontSize.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out fontSize))
				{
					return;
				}
				Font font = new Font(combobox_FontStyle.Text, fontSize, tmpFontStyle);
				Image image = CreateText(textBox_Input.Text, font, CDropDown.Value);
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_Input.Text;
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectSize = image.Size.ToString();
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).BitmapData = ToolClass.ImageTool.ImageToByte_Format(image, ImageFormat.Png);
				((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
				image.Dispose();
				GC.Collect();
			}
		}

		/// <summary>
		/// Runs for colour clicks, typeface changes and valid size changes, but only when the size
		/// text passes IsNumeric_Int. It stores the colour as ARGB, the typeface and the integer
		/// size, then re-renders and redraws the same way the text handler does.
		/// </summary>
		private void font_SelectedValueChanged(object sender, EventArgs e)
		{
			if (IsInit && Global.IsNumeric_Int(combobox_FontSize.Text))
			{
				ToolStripButton toolStripButton = new ToolStripButton();
				foreach (ToolStripItem item in toolStrip_font.Items)
				{
					if (!item.GetType().Equals(typeof(ToolStripButton)))
					{
						continue;
					}
					toolStripButton = (ToolStripButton)item;
					if (toolStripButton.Text == Global.language_data["Bold"].ToString() && toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Bold;
					}
					if (toolStripButton.Text == Global.language_data["Italic"].ToString() && toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Italic;
					}
					if (toolStripButton.Text == Global.language_data["Underline"].ToString() && toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Underline;
					}
					if (toolStripButton.Text == Global.language_data["StrikeThrough"].ToString() && toolStripButton.Checked)
					{
						tmpFontStyle |= FontStyle.Strikeout;
					}
				}
				TextObjectStructure textObjectStructure = (TextObjectStructure)UndoRedo.GetObjectByID(ObjectID);
				Color color = CDropDown.Value;
				textObjectStructure.TextColor = color.ToArgb();
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).FontTypeface = combobox_FontStyle.Text;
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextSize = Convert.ToInt32(combobox_FontSize.Text, CultureInfo.InvariantCulture);
				Font font = new Font(combobox_FontStyle.Text, Convert.ToSingle(combobox_FontSize.Text, CultureInfo.InvariantCulture), tmpFontStyle);
				Image image = CreateText(textBox_Input.Text, font, CDropDown.Value);
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).TextContent = textBox_Input.Text;
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectSize = image.Size.ToString();
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).BitmapData = ToolClass.ImageTool.ImageToByte_Format(image, ImageFormat.Png);
				((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
				image.Dispose();
				GC.Collect();
			}
		}

		/// <summary>
		/// Forwards typed size text to font_SelectedValueChanged only when it is numeric, so
		/// partial input such as an empty box does not render.
		/// </summary>
		private void font_SizeChanged(object sender, EventArgs e)
		{
			if (IsInit && Global.IsNumeric(combobox_FontSize.Text))
			{
				font_SelectedValueChanged(sender, e);
			}
		}

		/// <summary>
		/// When focus leaves the size box with non-numeric text, the size falls back to "12";
		/// during loading this is skipped.
		/// </summary>
		private void font_SizeChanged_LostFocus(object sender, EventArgs e)
		{
			if (IsInit && !Global.IsNumeric(combobox_FontSize.Text))
			{
				combobox_FontSize.Text = "12";
			}
		}

		/// <summary>
		/// Stores the location as Point.ToString text, which has the form "{X=10,Y=20}". The
		/// constructor reads this field back with Parser.string2point. Casting to int fits because
		/// the constructor limits both boxes to the int range.
		/// </summary>
		private void numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (IsInit)
			{
				((TextObjectStructure)UndoRedo.GetObjectByID(ObjectID)).ObjectLocation = new Point((int)numericUpDown_X.Value, (int)numericUpDown_Y.Value).ToString();
				((Customized_Panel)Key.Program.MainForm).UpdateCurrentPanel(false);
			}
		}

		/// <summary>
		/// Disposes the designer component container, if one was created, together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout for the buttons, the text box, the empty toolbar and the X/Y boxes. The
		/// decimal arrays set the X/Y range to ±65535 (the int.MinValue element sets the sign bit),
		/// which the loading constructor later widens.
		/// </summary>
		private void InitializeComponent()
		{
			button_OK = new Button();
			button_Cancel = new Button();
			textBox_Input = new TextBox();
			toolStrip_font = new ToolStrip();
			numericUpDown_Y = new NumericUpDown();
			numericUpDown_X = new NumericUpDown();
			label_Y = new Label();
			label_X = new Label();
			((ISupportInitialize)numericUpDown_Y).BeginInit();
			((ISupportInitialize)numericUpDown_X).BeginInit();
			SuspendLayout();
			button_OK.Location = new Point(67, 99);
			button_OK.Margin = new Padding(3, 4, 3, 4);
			button_OK.Name = "button_OK";
			button_OK.Size = new Size(93, 29);
			button_OK.TabIndex = 0;
			button_OK.Text = "OK";
			button_OK.UseVisualStyleBackColor = true;
			button_OK.Click += button_OK_Click;
			button_Cancel.Location = new Point(277, 99);
			button_Cancel.Margin = new Padding(3, 4, 3, 4);
			button_Cancel.Name = "button_Cancel";
			button_Cancel.Size = new Size(93, 29);
			button_Cancel.TabIndex = 0;
			button_Cancel.Text = "Cancel";
			button_Cancel.UseVisualStyleBackColor = true;
			button_Cancel.Click += button_Cancel_Click;
			textBox_Input.ImeMode = ImeMode.Alpha;
			textBox_Input.Location = new Point(23, 67);
			textBox_Input.Margin = new Padding(3, 4, 3, 4);
			textBox_Input.Name = "textBox_Input";
			textBox_Input.Size = new Size(396, 21);
			textBox_Input.TabIndex = 1;
			textBox_Input.TextChanged += textBoxInput_TextChanged;
			toolStrip_font.Font = new Font("Arial", 9f);
			toolStrip_font.Location = new Point(0, 0);
			toolStrip_font.Name = "toolStrip_font";
			toolStrip_font.Size = new Size(444, 25);
			toolStrip_font.TabIndex = 2;
			toolStrip_font.Text = "toolStrip_font";
			numericUpDown_Y.Font = new Font("Arial", 9f);
			numericUpDown_Y.ImeMode = ImeMode.Alpha;
			numericUpDown_Y.Location = new Point(221, 37);
			numericUpDown_Y.Margin = new Padding(3, 4, 3, 4);
			numericUpDown_Y.Maximum = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			numericUpDown_Y.Minimum = new decimal(new int[]
			{
				65535,
				0,
				0,
				int.MinValue
			});
			numericUpDown_Y.Name = "numericUpDown_Y";
			numericUpDown_Y.Size = new Size(70, 21);
			numericUpDown_Y.TabIndex = 5;
			numericUpDown_Y.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			numericUpDown_Y.ValueChanged += numericUpDown_ValueChanged;
			numericUpDown_X.Font = new Font("Arial", 9f);
			numericUpDown_X.ImeMode = ImeMode.Alpha;
			numericUpDown_X.Location = new Point(75, 37);
			numericUpDown_X.Margin = new Padding(3, 4, 3, 4);
			numericUpDown_X.Maximum = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			numericUpDown_X.Minimum = new decimal(new int[]
			{
				65535,
				0,
				0,
				int.MinValue
			});
			numericUpDown_X.Name = "numericUpDown_X";
			numericUpDown_X.Size = new Size(70, 21);
			numericUpDown_X.TabIndex = 6;
			numericUpDown_X.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			numericUpDown_X.ValueChanged += numericUpDown_ValueChanged;
			label_Y.AutoSize = true;
			label_Y.Font = new Font("Arial", 9f);
			label_Y.Location = new Point(172, 39);
			label_Y.Name = "label_Y";
			label_Y.Size = new Size(19, 15);
			label_Y.TabIndex = 3;
			label_Y.Text = "Y: ";
			label_X.AutoSize = true;
			label_X.Font = new Font("Arial", 9f);
			label_X.Location = new Point(28, 39);
			label_X.Name = "label_X";
			label_X.Size = new Size(20, 15);
			label_X.TabIndex = 4;
			label_X.Text = "X: ";
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(444, 142);
			ControlBox = false;
			Controls.Add(numericUpDown_Y);
			Controls.Add(numericUpDown_X);
			Controls.Add(label_Y);
			Controls.Add(label_X);
			Controls.Add(toolStrip_font);
			Controls.Add(textBox_Input);
			Controls.Add(button_Cancel);
			Controls.Add(button_OK);
			Font = new Font("Arial", 9f);
			Margin = new Padding(3, 4, 3, 4);
			Name = "TextInputForm";
			ShowInTaskbar = false;
			Text = "Insert Text";
			((ISupportInitialize)numericUpDown_Y).EndInit();
			((ISupportInitialize)numericUpDown_X).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
