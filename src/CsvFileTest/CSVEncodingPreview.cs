/*
 * A modal dialog that lets the user pick a text encoding for raw CSV bytes and previews the bytes
 * decoded with it. The constructor keeps the bytes, fills captions from a language table, and
 * lists the display name of every encoding the runtime offers. Each selection change maps that
 * name back to an Encoding, stores it in the public field and decodes the whole byte array into
 * the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CsvFileTest
{
	public class CSVEncodingPreview : Form
	{
		public Encoding encoding;

		private byte[] OrgData = new byte[0];

		private IContainer components;

		private Label label_Encoding;

		private ComboBox comboBox_Encoding;

		private Label label_DataPreview;

		private RichTextBox richTextBox_Preview;

		private Button button_OK;

		private Button button_Cancel;

		public CSVEncodingPreview(byte[] data, Encoding default_encoding)
		{
			InitializeComponent();
			OrgData = data;
			base.Text = Customized_Panel.Global.language_data["Convert CSV data to UTF-8 Encoding"].ToString();
			label_Encoding.Text = Customized_Panel.Global.language_data["Current Encoding"].ToString() + ":";
			label_DataPreview.Text = Customized_Panel.Global.language_data["Data Preview"].ToString() + ":";
			button_OK.Text = Customized_Panel.Global.language_data["OK"].ToString();
			button_Cancel.Text = Customized_Panel.Global.language_data["Cancel"].ToString();
			ComboBox.ObjectCollection items = comboBox_Encoding.Items;
			object[] items2 = (from enc in Encoding.GetEncodings()
				select Encoding.GetEncoding(enc.Name).EncodingName).ToArray();
			items.AddRange(items2);
			// On a drop-down list, setting Text to a listed name selects it and raises
			// SelectedIndexChanged, so the preview is filled before the dialog shows; otherwise
			// encoding stays null.
			if (default_encoding != null && comboBox_Encoding.Items.Contains(default_encoding.EncodingName))
			{
				comboBox_Encoding.Text = default_encoding.EncodingName;
			}
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void button_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void comboBox_Encoding_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Matches by display name and takes the first hit; if nothing matches, First
				// throws and the catch clears encoding and the preview.
				encoding = Encoding.GetEncoding((from enc in Encoding.GetEncodings()
					where Encoding.GetEncoding(enc.Name).EncodingName == comboBox_Encoding.Text
					select enc).First().Name);
				if (comboBox_Encoding.SelectedIndex >= 0)
				{
					richTextBox_Preview.Text = encoding.GetString(OrgData);
					// Swaps "UTF-8" in the caption for the chosen name, which works only if the
					// translated caption contains "UTF-8".
					base.Text = Customized_Panel.Global.language_data["Convert CSV data to UTF-8 Encoding"].ToString().Replace("UTF-8", comboBox_Encoding.Text);
				}
				else
				{
					Text = "";
					richTextBox_Preview.Text = "";
				}
			}
			catch (Exception ex)
			{
				encoding = null;
				richTextBox_Preview.Text = "";
				Console.WriteLine(ex.StackTrace);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label_Encoding = new Label();
			comboBox_Encoding = new ComboBox();
			label_DataPreview = new Label();
			richTextBox_Preview = new RichTextBox();
			button_OK = new Button();
			button_Cancel = new Button();
			SuspendLayout();
			label_Encoding.Location = new Point(13, 15);
			label_Encoding.Name = "label_Encoding";
			label_Encoding.Size = new Size(150, 15);
			label_Encoding.TabIndex = 0;
			label_Encoding.Text = "Current Encoding:";
			comboBox_Encoding.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_Encoding.Font = new Font("Arial", 9f);
			comboBox_Encoding.FormattingEnabled = true;
			comboBox_Encoding.Location = new Point(169, 12);
			comboBox_Encoding.Margin = new Padding(3, 4, 3, 4);
			comboBox_Encoding.Name = "comboBox_Encoding";
			comboBox_Encoding.Size = new Size(300, 23);
			comboBox_Encoding.TabIndex = 1;
			comboBox_Encoding.SelectedIndexChanged += new EventHandler(comboBox_Encoding_SelectedIndexChanged);
			label_DataPreview.AutoSize = true;
			label_DataPreview.Location = new Point(13, 44);
			label_DataPreview.Name = "label_DataPreview";
			label_DataPreview.Size = new Size(82, 15);
			label_DataPreview.TabIndex = 2;
			label_DataPreview.Text = "Data Preview:";
			richTextBox_Preview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			richTextBox_Preview.Location = new Point(16, 62);
			richTextBox_Preview.Name = "richTextBox_Preview";
			richTextBox_Preview.ReadOnly = true;
			richTextBox_Preview.Size = new Size(750, 250);
			richTextBox_Preview.TabIndex = 3;
			richTextBox_Preview.Text = "";
			button_OK.Location = new Point(298, 326);
			button_OK.Name = "button_OK";
			button_OK.Size = new Size(75, 23);
			button_OK.TabIndex = 4;
			button_OK.Text = "OK";
			button_OK.UseVisualStyleBackColor = true;
			button_OK.Click += new EventHandler(button_OK_Click);
			button_Cancel.Location = new Point(414, 326);
			button_Cancel.Name = "button_Cancel";
			button_Cancel.Size = new Size(75, 23);
			button_Cancel.TabIndex = 4;
			button_Cancel.Text = "Canael";
			button_Cancel.UseVisualStyleBackColor = true;
			button_Cancel.Click += new EventHandler(button_Cancel_Click);
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(784, 361);
			ControlBox = false;
			Controls.Add(button_Cancel);
			Controls.Add(button_OK);
			Controls.Add(richTextBox_Preview);
			Controls.Add(label_DataPreview);
			Controls.Add(comboBox_Encoding);
			Controls.Add(label_Encoding);
			Font = new Font("Arial", 9f);
			Margin = new Padding(3, 4, 3, 4);
			Name = "CSVEncodingPreview";
			Text = "Convert CSV data to UTF-8 Encoding";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
