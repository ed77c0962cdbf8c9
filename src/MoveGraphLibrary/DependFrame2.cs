/*
 * Keeps a titled frame sized to enclose a group of controls, each wrapped either as a framed
 * control or as a commented control, and saves it to the registry or to a binary stream.
 * DependentFrame computes its rectangle from the union of its elements' bounds plus four side
 * spaces. It draws that rectangle, adds itself and its elements to a Mover, and moves them all
 * together. CheckResize must be called after an element changes so the rectangle and cover are
 * rebuilt. DependentFrame_Data and ElementInsideDependentFrame_Data hold snapshots for saving, and
 * FromData rebuilds live objects by pairing stored elements, by position, with a supplied array of
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;			// List
using System.Text;							// StringBuilder
using System.IO;							// BinaryWriter
using Microsoft.Win32;
namespace MoveGraphLibrary
{
	/// <summary>
	/// The rectangle does not follow the elements by itself: it is recomputed only in the
	/// constructor and in CheckResize, and shifted in Move.
	/// </summary>
	public class DependentFrame : GraphicalObject		// Frame that depends on elements drawn inside it
	{
		Form formParent;
		/// <summary>
		/// Every element's ParentID is set to this frame's id whenever the list is assigned or ID
		/// is changed.
		/// </summary>
		List<ElementInsideDependentFrame> elements = new List<ElementInsideDependentFrame>();
		long id;
		/// <summary>
		/// Four paddings in the order left, top, right, bottom, the order FrameArea reads them.
		/// </summary>
		int[] sidespace;
		/// <summary>
		/// Union of all element bounds enlarged by sidespace; Draw paints it and DefineCover builds
		/// the cover from it.
		/// </summary>
		Rectangle rcFrame;
		Pen penFrame;
		int version = 601;
		String title;
		StringAlignment alignment;
		int titlespace;
		Font font;
		Color clrTitle;
		/// <summary>
		/// Main constructor. It needs a nonempty element list, because FrameArea reads elements[0],
		/// and it keeps the list by reference. A null or empty title is stored as "", a negative
		/// strspace is made positive (-4 becomes 4), and each new frame takes a fresh UniqueID.
		/// </summary>
		public		DependentFrame(Form form, List<ElementInsideDependentFrame> elems, int[] framespaces, Pen pen, String str, StringAlignment align, int strspace, Font fnt, Color clrStr)
		{
			this.formParent = form;
			this.id = Auxi_Common.UniqueID;
			this.elements = elems;
			foreach (ElementInsideDependentFrame ede in this.elements)
			{
				ede.ParentID = this.id;
			}
			this.sidespace = framespaces;
			// FrameArea reads elements and sidespace, so it must run after both are assigned.
			this.FrameArea();			// there is rcFrame
			this.penFrame = pen;
			if (!String.IsNullOrEmpty(str))
			{
				this.title = str;
			}
			else
			{
				this.title = "";
			}
			this.alignment = align;
			this.titlespace = Math.Abs(strspace);
			this.font = fnt;
			this.clrTitle = clrStr;
		}
		/// <summary>
		/// Defaults: the pen colour is derived from the form's back colour and a darkened shade of
		/// it, the title uses the form's font, and the title colour is SystemColors.Highlight.
		/// </summary>
		public		DependentFrame(Form form, List<ElementInsideDependentFrame> elems, int[] framespaces, String str, StringAlignment align, int strspace) :
					this(form, elems, framespaces, new Pen(Auxi_Colours.IntermediateClr(0.7, form.BackColor, ControlPaint.Dark(form.BackColor))), str, align, strspace, form.Font, SystemColors.Highlight)
		{ }
		/// <summary>
		/// The Spaces object supplies the four inner paddings in left, top, right, bottom order.
		/// </summary>
		public		DependentFrame(Form form, List<ElementInsideDependentFrame> elems, Spaces spaces, String str, StringAlignment align, int strspace) :
					this(form, elems, new int[] { spaces.Left_inFrame, spaces.Top_inFrame, spaces.Right_inFrame, spaces.Btm_inFrame }, str, align, strspace)
		{ }
		public		DependentFrame(Form form, List<ElementInsideDependentFrame> elems, Spaces spaces, String str) :
					this(form, elems, spaces, str, StringAlignment.Near, 4)
		{ }
		/// <summary>
		/// One value pads all four sides.
		/// </summary>
		public		DependentFrame(Form form, List<ElementInsideDependentFrame> elems, int space, String str, StringAlignment align, int strspace) :
					this(form, elems, new int[] { space, space, space, space }, str, align, strspace)
		{ }
		public		DependentFrame(Form form, List<ElementInsideDependentFrame> elems, int space, String str) :
					this(form, elems, new int[] { space, space, space, space }, str, StringAlignment.Near, 4)
		{ }
		/// <summary>
		/// Takes the union of element bounds, then pads it. Example: bounds (10,10,50,20) and
		/// (10,40,50,20) unite to (10,10,50,50); with sidespace {4,6,4,6} the frame becomes X 6, Y
		/// 4, width 58, height 62.
		/// </summary>
		private		void FrameArea()
		{
			Rectangle rcFrame = elements[0].Bounds;
			for (int i = 1; i < elements.Count; i++)
			{
				rcFrame = Rectangle.Union(rcFrame, elements[i].Bounds);
			}
			rcFrame.X -= sidespace[0];
			rcFrame.Y -= sidespace[1];
			rcFrame.Width += sidespace[0] + sidespace[2];
			rcFrame.Height += sidespace[1] + sidespace[3];
			this.rcFrame = rcFrame;
		}
		/// <summary>
		/// Acts only when the caught source is one of three types. It reads that object's ID from
		/// the mover's entry for the caught object and passes it to the id overload. Any other
		/// caught source leaves the frame unchanged.
		/// </summary>
		public		void CheckResize(Mover mover)				// Check if caught object is one of elements
		{
			if (mover.CaughtSource is FramedControl || mover.CaughtSource is CommentedControl || mover.CaughtSource is CommentToRect)
			{
				long idChanged = 0;
				if (mover.CaughtSource is FramedControl)
				{
					idChanged = ((FramedControl)mover[mover.CaughtObject].Source).ID;
				}
				else if (mover.CaughtSource is CommentedControl)
				{
					idChanged = ((CommentedControl)mover[mover.CaughtObject].Source).ID;
				}
				else if (mover.CaughtSource is CommentToRect)
				{
					idChanged = ((CommentToRect)mover[mover.CaughtObject].Source).ID;
				}
				CheckResize(idChanged);
			}
		}
		/// <summary>
		/// Rebuilds the rectangle and cover if the id belongs to an element or to the comment of a
		/// commented element. It stops at the first match, so there is at most one rebuild per
		/// call. Unrelated ids change nothing.
		/// </summary>
		public		void CheckResize(long idChanged)				// Check if possible changes are applicable
		{
			foreach (ElementInsideDependentFrame ede in elements)
			{
				if (ede.ID == idChanged)
				{
					this.FrameArea();
					this.DefineCover();
					break;
				}
				else
				{
					if (ede.ElementType == ElementInsideFrame.CommentedControl && ede.CommentedControl.Comment.ID == idChanged)
					{		// Modified Comment of CommentedControl
						this.FrameArea();
						this.DefineCover();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Setting the id also rewrites ParentID on every element, so they keep pointing at this
		/// frame.
		/// </summary>
		public long ID
		{
			get { return this.id; }
			set
			{
				this.id = value;
				foreach (ElementInsideDependentFrame ede in elements)
				{
					ede.ParentID = this.id;
				}
			}
		}
		/// <summary>
		/// Returns the live list; additions or removals are not reflected in rcFrame until
		/// CheckResize recomputes it.
		/// </summary>
		public List<ElementInsideDependentFrame> Elements
		{
			get { return this.elements; }
		}
		/// <summary>
		/// Returns the same array, so editing it changes the paddings used by the next FrameArea
		/// call.
		/// </summary>
		public int[] SideSpaces
		{
			get { return this.sidespace; }
		}
		public Pen Pen
		{
			get { return this.penFrame; }
			set { this.penFrame = value; }
		}
		public bool HasTitle
		{
			get { return !String.IsNullOrEmpty(title); }
		}
		public String Title
		{
			get { return this.title; }
		}
		public StringAlignment TitleAlignment
		{
			get { return this.alignment; }
			set { this.alignment = value; }
		}
		public int TitleSpace
		{
			get { return this.titlespace; }
		}
		public Font Font
		{
			get { return this.font; }
			set { this.font = value; }
		}
		public Color TitleColor
		{
			get { return this.clrTitle; }
			set { this.clrTitle = value; }
		}
		/// <summary>
		/// The frame and title are painted first so the elements are drawn over them.
		/// </summary>
		public		void Draw(Graphics grfx)
		{
			Auxi_Drawing.CurvedFrame(grfx, this.penFrame, this.rcFrame, this.title, this.alignment, this.titlespace, this.font, this.clrTitle);
			for (int i = 0; i < elements.Count; i++)
			{
				elements[i].Draw(grfx);
			}
		}
		/// <summary>
		/// A position outside 0..mover.Count returns without inserting anything. Otherwise the
		/// frame and then each element are inserted at the same index iPos.
		/// </summary>
		public		void IntoMover(Mover mover, int iPos)
		{
			if (iPos < 0 || iPos > mover.Count) return;		// Unnecessary
			mover.Insert(iPos, this);
			for (int i = 0; i < elements.Count; i++)
			{
				elements[i].IntoMover(mover, iPos);
			}
		}
		/// <summary>
		/// The cover is the frame rectangle grown by 3 pixels on every side, with no resizing; for
		/// example, 100×50 at (20,30) becomes 106×56 at (17,27).
		/// </summary>
		public override void DefineCover()
		{
			Rectangle rcBorder = this.rcFrame;
			rcBorder.Inflate(3, 3);
			cover = new Cover((RectangleF)rcBorder, Resizing.None);
		}
		/// <summary>
		/// Shifts the rectangle and every element by the same offset, so the frame stays around
		/// them without calling FrameArea.
		/// </summary>
		public override void Move(int dx, int dy)
		{
			this.rcFrame.X += dx;
			this.rcFrame.Y += dy;
			foreach (ElementInsideDependentFrame ede in elements)
			{
				ede.Move(dx, dy);
			}
		}
		/// <summary>
		/// The node index and point are ignored. A left-button drag moves the whole group and
		/// returns true; any other button moves nothing and returns false.
		/// </summary>
		public override bool MoveNode(int i, int dx, int dy, Point ptM, MouseButtons mb)
		{
			bool bModified = false;
			if (mb == MouseButtons.Left)
			{
				this.Move(dx, dy);
				bModified = true;
			}
			return bModified;
		}
		/// <summary>
		/// Saving goes through a data snapshot, which holds its own pen and title.
		/// </summary>
		public		void IntoRegistry(RegistryKey regkey, String name)
		{
			DependentFrame_Data data = new DependentFrame_Data(this);
			data.IntoRegistry(regkey, name);
		}
		/// <summary>
		/// Returns null when no valid record is stored under name.
		/// </summary>
		public static DependentFrame FromRegistry(Form form, Control[] ctrls, RegistryKey regkey, String name)
		{
			DependentFrame_Data data = DependentFrame_Data.FromRegistry(regkey, name);
			if (data != null)
			{
				DependentFrame df = DependentFrame.FromData(form, ctrls, data);
				return df;
			}
			else return null;
		}
		/// <summary>
		/// Pairs ctrls[i] with stored element i, so the array must match the saved order and
		/// length; otherwise the result is null. Elements whose FromData returns null are dropped.
		/// The rebuilt frame gets a new id from the constructor rather than the stored one.
		/// </summary>
		public static DependentFrame FromData(Form form, Control[] ctrls, DependentFrame_Data ddf)
		{
			DependentFrame df = null;
			if (form != null && ctrls != null && ddf != null && ctrls.Length == ddf.Elements.Count)
			{
				List<ElementInsideDependentFrame> elems = new List<ElementInsideDependentFrame>();
				for (int i = 0; i < ddf.Elements.Count; i++)
				{
					ElementInsideDependentFrame elem = null;
					if (ddf.Elements[i].ElementType == ElementInsideFrame.CommentedControl)
					{
						CommentedControl cc = CommentedControl.FromData(form, ctrls[i], ddf.Elements[i].CommentedControl);
						if (cc != null)
						{
							elem = new ElementInsideDependentFrame(cc);
						}
					}
					else
					{
						FramedControl fc = FramedControl.FromData(form, ctrls[i], ddf.Elements[i].FramedControl);
						if (fc != null)
						{
							elem = new ElementInsideDependentFrame(fc);
						}
					}
					if (elem != null)
					{
						elem.Visibility = ddf.Elements[i].Visibility;
						elems.Add(elem);
					}
				}
				df = new DependentFrame(form, elems, ddf.SideSpaces, ddf.Pen, ddf.Title, ddf.TitleAlignment, ddf.TitleSpace, ddf.Font, ddf.TitleColor);
			}
			return df;
		}
		public		void IntoFile(BinaryWriter bw)
		{
			DependentFrame_Data data = new DependentFrame_Data(this);
			data.IntoFile(bw);
		}
		public static DependentFrame FromFile(Form form, Control[] ctrls, BinaryReader br)
		{
			DependentFrame_Data data = DependentFrame_Data.FromFile(br);
			DependentFrame df;
			// The record has already been read from the stream by this point, whether or not a
			// frame is built from it.
			if (form != null && data != null && data.Version == 601)
			{
				df = DependentFrame.FromData(form, ctrls, data);
				return df;
			}
			else return null;
		}
	}
	/// <summary>
	/// Snapshot of a frame's settings and its element records, used for registry and binary
	/// storage.
	/// </summary>
	public class DependentFrame_Data
	{
		List<ElementInsideDependentFrame_Data> data_elems = new List<ElementInsideDependentFrame_Data>();
		long id;
		int[] sidespace;
		Pen penFrame;
		int version = 601;
		String title;
		StringAlignment alignment;
		int titlespace;
		Font font;
		Color clrTitle;
		/// <summary>
		/// The pen and title are duplicated, while the sidespace array and the font are the same
		/// objects the frame uses. Each element record's ParentID is set to the frame id.
		/// </summary>
		public		DependentFrame_Data(DependentFrame df)
		{
			this.id = df.ID;
			foreach (ElementInsideDependentFrame ede in df.Elements)
			{
				ElementInsideDependentFrame_Data data = new ElementInsideDependentFrame_Data(ede);
				data.ParentID = this.id;
				data_elems.Add(data);
			}
			this.sidespace = df.SideSpaces;
			this.penFrame = Auxi_Common.PenCopy(df.Pen);
			this.title = String.Copy(df.Title);
			this.alignment = df.TitleAlignment;
			this.titlespace = df.TitleSpace;
			this.font = df.Font;
			this.clrTitle = df.TitleColor;
		}
		/// <summary>
		/// Keeps elems by reference and stamps each record with iden as its ParentID.
		/// </summary>
		public		DependentFrame_Data(long iden, List<ElementInsideDependentFrame_Data> elems, int[] spaces, Pen pen, String str, StringAlignment align, int strspace, Font fnt, Color clrstr)
		{
			this.id = iden;
			this.data_elems = elems;
			foreach (ElementInsideDependentFrame_Data eded in elems)
			{
				eded.ParentID = this.id;
			}
			this.sidespace = spaces;
			this.penFrame = pen;
			this.title = str;
			this.alignment = align;
			this.titlespace = strspace;
			this.font = fnt;
			this.clrTitle = clrstr;
		}
		public int Version
		{
			get { return this.version; }
		}
		public long ID
		{
			get { return this.id; }
		}
		public List<ElementInsideDependentFrame_Data> Elements
		{
			get { return this.data_elems; }
		}
		public int[] SideSpaces
		{
			get { return this.sidespace; }
		}
		public Pen Pen
		{
			get { return this.penFrame; }
			set { this.penFrame = value; }
		}
		public String Title
		{
			get { return this.title; }
		}
		public StringAlignment TitleAlignment
		{
			get { return this.alignment; }
			set { this.alignment = value; }
		}
		public int TitleSpace
		{
			get { return this.titlespace; }
		}
		public Font Font
		{
			get { return this.font; }
			set { this.font = value; }
		}
		public Color TitleColor
		{
			get { return this.clrTitle; }
			set { this.clrTitle = value; }
		}
		/// <summary>
		/// The main value is a multi-string of 21 entries: 0 version, 1 id, 2–5 side spaces, 6–8
		/// pen RGB, 9 pen width, 10 dash style, 11 title, 12 alignment, 13 title space, 14–16 font
		/// name, size in points and style, 17–19 title RGB, 20 element count. The alpha of either
		/// colour is not stored.
		/// </summary>
		public		void IntoRegistry(RegistryKey regkey, String name)
		{
			regkey.SetValue(name, new String[] { this.version.ToString(), this.id.ToString(), this.sidespace[0].ToString(), this.sidespace[1].ToString(), this.sidespace[2].ToString(), this.sidespace[3].ToString(),
				this.penFrame.Color.R.ToString(), this.penFrame.Color.G.ToString(), this.penFrame.Color.B.ToString(), this.penFrame.Width.ToString(), ((int)this.penFrame.DashStyle).ToString(),
				this.title, ((int)this.alignment).ToString(), this.titlespace.ToString(), this.font.Name.ToString(), this.font.SizeInPoints.ToString(), ((int)this.font.Style).ToString(),
				this.clrTitle.R.ToString(), this.clrTitle.G.ToString(), this.clrTitle.B.ToString(), this.data_elems.Count.ToString() }, RegistryValueKind.MultiString);
			// Types fill the first half and visibilities the second; with 3 elements, entries 0–2
			// hold types and 3–5 hold visibility.
			String[] data_array = new String[2 * this.data_elems.Count];
			for (int i = 0; i < data_elems.Count; i++)
			{
				data_array[i] = ((int)data_elems[i].ElementType).ToString();
				data_array[i + this.data_elems.Count] = data_elems[i].Visibility.ToString();
			}
			regkey.SetValue(name + "_Arrays", data_array, RegistryValueKind.MultiString);
			// Each element's own record goes under the name plus _ElemCC or _ElemFC and its index,
			// for example name_ElemCC2. FromRegistry rebuilds the same names.
			for (int i = 0; i < this.data_elems.Count; i++)
			{
				if (this.data_elems[i].ElementType == ElementInsideFrame.CommentedControl)
				{
					this.data_elems[i].CommentedControl.IntoRegistry(regkey, name + "_ElemCC" + i.ToString());
				}
				else		// (elemtype == ElementInsideFrame.FramedControl)
				{
					this.data_elems[i].FramedControl.IntoRegistry(regkey, name + "_ElemFC" + i.ToString());
				}
			}
		}
		/// <summary>
		/// Needs at least 21 entries with 601 first, and the _Arrays value must hold exactly twice
		/// the element count. If any element record fails to load, the whole call returns null.
		/// </summary>
		public static DependentFrame_Data FromRegistry(RegistryKey regkey, String name)
		{
			String[] str = (String[])regkey.GetValue(name);
			if (str != null && str.Length >= 21 && Convert.ToInt32(str[0]) == 601)
			{
				long id = Convert.ToInt64(str[1]);
				// The pen is read from index 6 onward, matching the layout written by
				// IntoRegistry.
				Pen pn = Auxi_Convert.IntoPen(str, 6);
				int num_elems = Convert.ToInt32(str[20]);
				String[] data_array = (String[])regkey.GetValue(name + "_Arrays");
				if (data_array.Length != 2 * num_elems)
				{
					return null;
				}
				List<ElementInsideDependentFrame_Data> data_elems = new List<ElementInsideDependentFrame_Data>();
				for (int i = 0; i < num_elems; i++)
				{
					// Any type other than CommentedControl is read as a framed control.
					ElementInsideFrame elemType = (ElementInsideFrame)Convert.ToInt32(data_array[i]);
					bool bVisible = Convert.ToBoolean(data_array[i + num_elems]);
					ElementInsideDependentFrame_Data elemDF = null;
					if (elemType == ElementInsideFrame.CommentedControl)
					{
						CommentedControl_Data data = CommentedControl_Data.FromRegistry(regkey, name + "_ElemCC" + i.ToString());
						if (data == null)
						{
							return null;
						}
						elemDF = new ElementInsideDependentFrame_Data(data);
					}
					else		// (elemType == ElementInsideFrame.FramedControl)
					{
						FramedControl_Data data = FramedControl_Data.FromRegistry(regkey, name + "_ElemFC" + i.ToString());
						if (data == null)
						{
							return null;
						}
						elemDF = new ElementInsideDependentFrame_Data(data);
					}
					if (elemDF != null)
					{
						elemDF.ParentID = id;
						elemDF.Visibility = bVisible;
						data_elems.Add(elemDF);
					}
				}
				DependentFrame_Data data_df = new DependentFrame_Data(id, data_elems, new int[] { Convert.ToInt32(str[2]), Convert.ToInt32(str[3]), Convert.ToInt32(str[4]), Convert.ToInt32(str[5]) },
					pn, str[11], (StringAlignment)Convert.ToInt32(str[12]), Convert.ToInt32(str[13]), Auxi_Convert.IntoFont(str, 14), Auxi_Convert.IntoColor(str, 17));
				return data_df;
			}
			else return null;
		}
		/// <summary>
		/// The field order here is the format FromFile reads back, so a change to one needs the
		/// same change to the other. Colours are written as three Int32 values without alpha; the
		/// pen width and font size are written as single-precision floats.
		/// </summary>
		public void	IntoFile(BinaryWriter bw)
		{
			bw.Write(this.version);
			bw.Write(this.id);
			bw.Write(this.sidespace[0]);
			bw.Write(this.sidespace[1]);
			bw.Write(this.sidespace[2]);
			bw.Write(this.sidespace[3]);
			bw.Write(Convert.ToInt32(this.penFrame.Color.R));
			bw.Write(Convert.ToInt32(this.penFrame.Color.G));
			bw.Write(Convert.ToInt32(this.penFrame.Color.B));
			bw.Write(this.penFrame.Width);
			bw.Write((int)this.penFrame.DashStyle);
			bw.Write(this.title);
			bw.Write((int)this.alignment);
			bw.Write(this.titlespace);
			bw.Write(this.Font.Name);
			bw.Write(this.Font.SizeInPoints);
			bw.Write((int)this.Font.Style);
			bw.Write(Convert.ToInt32(this.clrTitle.R));
			bw.Write(Convert.ToInt32(this.clrTitle.G));
			bw.Write(Convert.ToInt32(this.clrTitle.B));
			// Writes the count, then all types, then all visibilities, then the element records in
			// order. Per-element parent ids are not written, because the reader assigns the frame
			// id.
			bw.Write(this.data_elems.Count);
			for (int i = 0; i < this.data_elems.Count; i++)
			{
				bw.Write((int)this.data_elems[i].ElementType);
			}
			for (int i = 0; i < this.data_elems.Count; i++)
			{
				bw.Write(this.data_elems[i].Visibility);
			}
			for (int i = 0; i < this.data_elems.Count; i++)
			{
				if (this.data_elems[i].ElementType == ElementInsideFrame.CommentedControl)
				{
					this.data_elems[i].CommentedControl.IntoFile(bw);
				}
				else		// (elemtype == ElementInsideFrame.FramedControl)
				{
					this.data_elems[i].FramedControl.IntoFile(bw);
				}
			}
		}
		/// <summary>
		/// Returns null when the version is not 601 or when any element record fails to load.
		/// </summary>
		public static DependentFrame_Data FromFile(BinaryReader br)
		{
			int version = br.ReadInt32();
			if (version != 601)
			{
				return null;
			}
			long id = br.ReadInt64();
			int[] sidespace = new int[] { br.ReadInt32(), br.ReadInt32(), br.ReadInt32(), br.ReadInt32() };
			// C# evaluates arguments left to right, so the three reads take red, green and blue in
			// the written order, followed by the width; the colour is rebuilt fully opaque.
			Pen penFrm = new Pen(Color.FromArgb(br.ReadInt32(), br.ReadInt32(), br.ReadInt32()), br.ReadSingle());
			penFrm.DashStyle = (System.Drawing.Drawing2D.DashStyle)br.ReadInt32();
			String title = br.ReadString();
			StringAlignment align = (StringAlignment)br.ReadInt32();
			int titlespace = br.ReadInt32();
			// This Font constructor measures the size in points, matching the SizeInPoints value
			// that was written.
			Font fnt = new Font(br.ReadString(), br.ReadSingle(), (FontStyle)br.ReadInt32());
			Color clrstr = Color.FromArgb(br.ReadInt32(), br.ReadInt32(), br.ReadInt32());
			int count = br.ReadInt32();
			ElementInsideFrame[] elementTypes = new ElementInsideFrame[count];
			for (int i = 0; i < count; i++)
			{
				elementTypes[i] = (ElementInsideFrame)br.ReadInt32();
			}
			bool[] bVisibility = new bool[count];
			for (int i = 0; i < count; i++)
			{
				bVisibility[i] = br.ReadBoolean();
			}
			List<ElementInsideDependentFrame_Data> data_elems = new List<ElementInsideDependentFrame_Data>();
			for (int i = 0; i < count; i++)
			{
				ElementInsideDependentFrame_Data elemDF = null;
				if (elementTypes[i] == ElementInsideFrame.CommentedControl)
				{
					CommentedControl_Data data = CommentedControl_Data.FromFile(br);
					if (data == null)
					{
						return null;
					}
					elemDF = new ElementInsideDependentFrame_Data(data);
				}
				else		// (elemType == ElementInsideFrame.FramedControl)
				{
					FramedControl_Data data = FramedControl_Data.FromFile(br);
					if (data == null)
					{
						return null;
					}
					elemDF = new ElementInsideDependentFrame_Data(data);
				}
				if (elemDF != null)
				{
					elemDF.ParentID = id;
					elemDF.Visibility = bVisibility[i];
					data_elems.Add(elemDF);
				}
			}
			DependentFrame_Data data_df = new DependentFrame_Data(id, data_elems, sidespace, penFrm, title, align, titlespace, fnt, clrstr);
			return data_df;
		}
	}
	/// <summary>
	/// Wraps exactly one of a framed control or a commented control; elemtype says which field is
	/// set, and the other is null. Every element starts visible.
	/// </summary>
	public class ElementInsideDependentFrame
	{
		long idParent;
		bool bVisible;
		ElementInsideFrame elemtype;
		FramedControl frcontrol;
		CommentedControl comctrl;
		int version = 601;
		public		ElementInsideDependentFrame(FramedControl fc)
		{
			this.elemtype = ElementInsideFrame.FramedControl;
			this.bVisible = true;
			this.frcontrol = fc;
			this.comctrl = null;
		}
		/// <summary>
		/// A plain control is wrapped in a new FramedControl.
		/// </summary>
		public		ElementInsideDependentFrame(Control ctrl) : this(new FramedControl(ctrl))
		{ }
		public		ElementInsideDependentFrame(CommentedControl cc)
		{
			this.elemtype = ElementInsideFrame.CommentedControl;
			this.bVisible = true;
			this.frcontrol = null;
			this.comctrl = cc;
		}
		public long ParentID
		{
			get { return this.idParent; }
			set { this.idParent = value; }
		}
		public bool Visibility
		{
			get { return this.bVisible; }
			set { this.bVisible = value; }
		}
		public ElementInsideFrame ElementType
		{
			get { return this.elemtype; }
		}
		public FramedControl FramedControl
		{
			get { return this.frcontrol; }
		}
		public CommentedControl CommentedControl
		{
			get { return this.comctrl; }
		}
		/// <summary>
		/// ID and Bounds both dispatch on elemtype. A commented control contributes its union area
		/// and a framed control its control bounds.
		/// </summary>
		public long ID
		{
			get
			{
				if (this.elemtype == ElementInsideFrame.CommentedControl)
				{
					return this.comctrl.ID;
				}
				else			// (this.elemtype == ElementInsideFrame.FramedControl)
				{
					return this.frcontrol.ID;
				}
			}
		}
		public Rectangle Bounds
		{
			get
			{
				if (this.elemtype == ElementInsideFrame.CommentedControl)
				{
					return this.comctrl.UnionArea;
				}
				else			// (this.elemtype == ElementInsideFrame.FramedControl)
				{
					return this.frcontrol.ControlBounds;
				}
			}
		}
		/// <summary>
		/// Only a visible commented control is drawn here; a framed element draws nothing through
		/// this method.
		/// </summary>
		public		void Draw(Graphics grfx)
		{
			if (this.bVisible)
			{
				if (this.elemtype == ElementInsideFrame.CommentedControl)
				{
					this.comctrl.Draw(grfx);
				}
			}
		}
		/// <summary>
		/// Moving applies whether or not the element is visible.
		/// </summary>
		public		void Move(int dx, int dy)
		{
			if (this.elemtype == ElementInsideFrame.CommentedControl)
			{
				this.comctrl.Move(dx, dy);
			}
			else		// (this.elemtype == ElementInsideFrame.FramedControl)
			{
				this.frcontrol.Move(dx, dy);
			}
		}
		/// <summary>
		/// A commented control inserts itself through its own IntoMover; a framed control is
		/// inserted directly at iPos.
		/// </summary>
		public		void IntoMover(Mover mover, int iPos)
		{
			if (iPos < 0 || iPos > mover.Count) return;		// Unnecessary
			if (this.elemtype == ElementInsideFrame.CommentedControl)
			{
				this.comctrl.IntoMover(mover, iPos);
			}
			else		// (this.elemtype == ElementInsideFrame.FramedControl)
			{
				mover.Insert(iPos, this.frcontrol);
			}
		}
	}
	/// <summary>
	/// Snapshot of one element, holding data for exactly one of the two kinds, chosen by elemtype.
	/// </summary>
	public class ElementInsideDependentFrame_Data
	{
		long idParent;
		bool bVisible;
		ElementInsideFrame elemtype;
		FramedControl_Data dataFC;
		CommentedControl_Data dataCC;
		int version = 601;
		/// <summary>
		/// Copies visibility and type, then builds a record for whichever control is set. ParentID
		/// stays zero until the caller assigns it.
		/// </summary>
		public		ElementInsideDependentFrame_Data(ElementInsideDependentFrame element)
		{
			this.bVisible = element.Visibility;
			this.elemtype = element.ElementType;
			if (elemtype == ElementInsideFrame.CommentedControl)
			{
				this.dataFC = null;
				this.dataCC = new CommentedControl_Data(element.CommentedControl);
			}
			else		// (elemtype == ElementInsideFrame.FramedControl)
			{
				this.dataFC = new FramedControl_Data(element.FramedControl);
				this.dataCC = null;
			}
		}
		/// <summary>
		/// Records built from control data start visible; the loaders then overwrite visibility and
		/// parent id.
		/// </summary>
		public		ElementInsideDependentFrame_Data(FramedControl_Data dfc)
		{
			this.elemtype = ElementInsideFrame.FramedControl;
			this.bVisible = true;
			this.dataFC = dfc;
			this.dataCC = null;
		}
		public		ElementInsideDependentFrame_Data(CommentedControl_Data dcc)
		{
			this.elemtype = ElementInsideFrame.CommentedControl;
			this.bVisible = true;
			this.dataFC = null;
			this.dataCC = dcc;
		}
		public long ParentID
		{
			get { return this.idParent; }
			set { this.idParent = value; }
		}
		public bool Visibility
		{
			get { return this.bVisible; }
			set { this.bVisible = value; }
		}
		public ElementInsideFrame ElementType
		{
			get { return this.elemtype; }
		}
		public FramedControl_Data FramedControl
		{
			get { return this.dataFC; }
		}
		public CommentedControl_Data CommentedControl
		{
			get { return this.dataCC; }
		}
		public long ID
		{
			get
			{
				if (this.elemtype == ElementInsideFrame.CommentedControl)
				{
					return this.dataCC.ID;
				}
				else			// (this.elemtype == ElementInsideFrame.FramedControl)
				{
					return this.dataFC.ID;
				}
			}
		}
		/// <summary>
		/// Writes four strings (version, parent id, visibility, type number), then the control
		/// record under the name plus _ElemCC or _ElemFC.
		/// </summary>
		public		void IntoRegistry(RegistryKey regkey, String name)
		{
			regkey.SetValue(name, new String[] { version.ToString(), this.idParent.ToString(), this.bVisible.ToString(), ((int)(this.elemtype)).ToString() }, RegistryValueKind.MultiString);
			if (this.elemtype == ElementInsideFrame.CommentedControl)
			{
				this.dataCC.IntoRegistry(regkey, name + "_ElemCC");
			}
			else		// (this.elemtype == ElementInsideFrame.FramedControl)
			{
				this.dataFC.IntoRegistry(regkey, name + "_ElemFC");
			}
		}
		public static ElementInsideDependentFrame_Data FromRegistry(RegistryKey regkey, String name)
		{
			ElementInsideDependentFrame_Data elemDF = null;
			String[] str = (String[])regkey.GetValue(name);
			// Requires exactly four strings with 601 first; otherwise the result is null.
			if (str != null && str.Length == 4 && Convert.ToInt32(str[0]) == 601)
			{
				ElementInsideFrame elemType = (ElementInsideFrame)Convert.ToInt32(str[3]);
				if (elemType == ElementInsideFrame.CommentedControl)
				{
					CommentedControl_Data cc_data = CommentedControl_Data.FromRegistry(regkey, name + "_ElemCC");
					if (cc_data != null)
					{
						elemDF = new ElementInsideDependentFrame_Data(cc_data);
					}
				}
				else		// (elemType == ElementInsideFrame.FramedControl)
				{
					FramedControl_Data fc_data = FramedControl_Data.FromRegistry(regkey, name + "_ElemFC");
					if (fc_data != null)
					{
						elemDF = new ElementInsideDependentFrame_Data(fc_data);
					}
				}
			}
			// Parent id and visibility are applied only when the control record loaded.
			if (elemDF != null)
			{
				elemDF.ParentID = Convert.ToInt64(str[1]);
				elemDF.Visibility = Convert.ToBoolean(str[2]);
			}
			return elemDF;
		}
		/// <summary>
		/// Writes the same four fields in the same order as the registry form, followed directly by
		/// the control record; FromFile reads them in that order.
		/// </summary>
		public		void IntoFile(BinaryWriter bw)
		{
			bw.Write(this.version);
			bw.Write(this.idParent);
			bw.Write(this.bVisible);
			bw.Write((int)this.elemtype);
			if (this.elemtype == ElementInsideFrame.CommentedControl)
			{
				this.dataCC.IntoFile(bw);
			}
			else		// (this.elemtype == ElementInsideFrame.FramedControl)
			{
				this.dataFC.IntoFile(bw);
			}
		}
		/// <summary>
		/// Returns null on a version mismatch or when the control record fails to load.
		/// </summary>
		public static ElementInsideDependentFrame_Data FromFile(BinaryReader br)
		{
			int version = br.ReadInt32();
			if (version != 601)
			{
				return null;
			}
			long parentID = br.ReadInt64();
			bool bVisible = br.ReadBoolean();
			ElementInsideFrame elemType = (ElementInsideFrame)br.ReadInt32();
			ElementInsideDependentFrame_Data elemDF = null;
			if (elemType == ElementInsideFrame.CommentedControl)
			{
				CommentedControl_Data cc_data = CommentedControl_Data.FromFile(br);
				if (cc_data != null)
				{
					elemDF = new ElementInsideDependentFrame_Data(cc_data);
				}
			}
			else		// (elemType == ElementInsideFrame.FramedControl)
			{
				FramedControl_Data fc_data = FramedControl_Data.FromFile(br);
				if (fc_data != null)
				{
					elemDF = new ElementInsideDependentFrame_Data(fc_data);
				}
			}
			if (elemDF != null)
			{
				elemDF.ParentID = parentID;
				elemDF.Visibility = bVisible;
			}
			return elemDF;
		}
	}
}
