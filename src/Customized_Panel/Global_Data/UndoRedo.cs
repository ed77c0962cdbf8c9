using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.MainView.Both;

namespace Customized_Panel.Global_Data
{
    /// <summary>
    /// Holds the one open project and forwards undo and redo to the page being shown. Every page
    /// (PanelLabelStructure) keeps its own history, so "current" below always means
    /// Panels[Global.CurrentPanelIndex] when Global.CurrentShow is 0, and
    /// Labels[Global.CurrentLabelIndex] when it is 1.
    /// </summary>
    public static class UndoRedo
    {
        /// <summary>
        /// Undo description codes, the values of Global.StateDescription.
        /// </summary>
        public static class State
        {
            public const int Add_Object = (int)Global.StateDescription.AddObject;
            public const int Move_Object = (int)Global.StateDescription.MoveObject;
            public const int Scale_Object = (int)Global.StateDescription.ScaleObject;
            public const int Modify_Object = (int)Global.StateDescription.ModifyObject;
            public const int Delete_Object = (int)Global.StateDescription.DeleteObject;
            public const int Paste_Object = (int)Global.StateDescription.PasteObject;
            public const int Object_Layer = (int)Global.StateDescription.ChangeObjectLayer;
            public const int Modify_Panel = (int)Global.StateDescription.ModifyPanel;
            public const int Modify_Label = (int)Global.StateDescription.ModifyLabel;
            public const int Modify_Var = (int)Global.StateDescription.ModifyVariable;
        }

        public static class LastWorkType
        {
            public const int Paste = State.Paste_Object;
        }

        public static class PanelStates
        {
            public static class State
            {
                /// <summary>
                /// Modify is a change of the panel itself, such as its background.
                /// </summary>
                public enum StateDesciption
                {
                    Modify = UndoRedo.State.Modify_Panel
                }
            }
        }

        /// <summary>
        /// The open project. Callers read and change it in place.
        /// </summary>
        private static Global_Data.State state;

        public static Global_Data.State GetCurrentState()
        {
            return state;
        }

        /// <summary>
        /// The CSV tables of the open project.
        /// </summary>
        public static List<DatabaseStructure> Database
        {
            get { return state.Database; }
        }

        /// <summary>
        /// The BAS file slots of the open project.
        /// </summary>
        public static List<BASStructure> BASFiles
        {
            get { return state.BASFiles; }
        }

        /// <summary>
        /// The page shown now: the current panel or the current label.
        /// </summary>
        public static PanelLabelStructure CurrentPage
        {
            get
            {
                return Global.CurrentShow == 0 ? state.Panels[Global.CurrentPanelIndex] : state.Labels[Global.CurrentLabelIndex];
            }
        }

        /// <summary>
        /// The current page of the other tab: toolbox items are always dropped on the current
        /// panel, whatever tab is shown.
        /// </summary>
        private static PanelLabelStructure OtherPage
        {
            get
            {
                return Global.CurrentShow == 0 ? state.Labels[Global.CurrentLabelIndex] : state.Panels[Global.CurrentPanelIndex];
            }
        }

        /// <summary>
        /// Starts a new project with the printer DPI and panel size in Global. Every page starts
        /// at its first state, and the project has no file yet.
        /// </summary>
        public static void Init()
        {
            state = new Global_Data.State(Global.PanelNum, Global.LabelNum, Global.DBNum, Global.BASNum);
            Global.File_Path = "";
        }

        /// <summary>
        /// Starts a new project from a template: the saved project text is read, its labels are
        /// converted to the given DPI and its panels resized to the given panel size. The project
        /// has no file yet. Invalid text throws from the XML deserializer.
        /// </summary>
        public static void Init(string xml, int dpi, Size panelSize)
        {
            Global_Data.State loaded = Read(xml);
            if (loaded.DPI != dpi)
            {
                // ChangeDPI scales by its argument / 203, so this scales by dpi / loaded.DPI.
                for (int i = 0; i < loaded.Labels.Count; i++)
                {
                    loaded.Labels[i].ChangeDPI(dpi * 203.0 / loaded.DPI);
                }
                loaded.DPI = dpi;
            }
            for (int i = 0; i < loaded.Panels.Count; i++)
            {
                Size size = Parser.string2size(loaded.Panels[i].ObjectSize);
                if (size != panelSize)
                {
                    // The 320-pixel-wide panels centre a 272-pixel layout.
                    if (size.Width == 272 && panelSize.Width == 320)
                    {
                        loaded.Panels[i].FitPanelWidth320();
                    }
                    loaded.Panels[i].ObjectSize = panelSize.ToString();
                }
            }
            Start(loaded);
            Global.File_Path = "";
        }

        /// <summary>
        /// Opens a saved project text as it is (DPI and sizes of the file). Invalid text throws
        /// from the XML deserializer.
        /// </summary>
        public static void Init(string xml)
        {
            Start(Read(xml));
        }

        /// <summary>
        /// Deserializes a project and fills what an older file leaves out (a list missing from the
        /// XML comes back null or empty); the ribbon expects PanelNum panels and LabelNum labels.
        /// </summary>
        private static Global_Data.State Read(string xml)
        {
            Global_Data.State loaded = XmlSerializeFunction.XmlDeserialize<Global_Data.State>(xml);
            // A project always has the built-in variables, so an empty list is a missing one.
            Global_Data.State fresh = new Global_Data.State();
            fresh.InitVarStructure();
            loaded.STR = loaded.STR == null || loaded.STR.Count == 0 ? fresh.STR : loaded.STR;
            loaded.VAL = loaded.VAL == null || loaded.VAL.Count == 0 ? fresh.VAL : loaded.VAL;
            loaded.FORMULA = loaded.FORMULA == null || loaded.FORMULA.Count == 0 ? fresh.FORMULA : loaded.FORMULA;
            loaded.COUNTER = loaded.COUNTER == null || loaded.COUNTER.Count == 0 ? fresh.COUNTER : loaded.COUNTER;
            loaded.Database = loaded.Database ?? new List<DatabaseStructure>();
            for (int i = loaded.Database.Count; i < Global.DBNum; i++)
            {
                loaded.Database.Add(new DatabaseStructure(i));
            }
            loaded.BASFiles = loaded.BASFiles ?? new List<BASStructure>();
            for (int i = loaded.BASFiles.Count; i < Global.BASNum; i++)
            {
                loaded.BASFiles.Add(new BASStructure());
            }
            loaded.Panels = loaded.Panels ?? new List<PanelLabelStructure>();
            for (int i = loaded.Panels.Count; i < Global.PanelNum; i++)
            {
                PanelLabelStructure panel = new PanelLabelStructure(i == 0 ? Global.DefaultPanelSize : Parser.string2size(loaded.Panels[0].ObjectSize));
                panel.ObjectName = i == 0 ? "Home" : "Panel" + i;
                loaded.Panels.Add(panel);
            }
            loaded.Labels = loaded.Labels ?? new List<PanelLabelStructure>();
            for (int i = loaded.Labels.Count; i < Global.LabelNum; i++)
            {
                PanelLabelStructure label = new PanelLabelStructure(Global.DefaultLabelSize);
                label.ObjectName = "Label" + i;
                loaded.Labels.Add(label);
            }
            loaded.PanelBackground = loaded.PanelBackground ?? new List<byte[]>();
            while (loaded.PanelBackground.Count < loaded.Panels.Count)
            {
                loaded.PanelBackground.Add(new byte[0]);
            }
            loaded.LabelsPreview = loaded.LabelsPreview ?? new List<byte[]>();
            while (loaded.LabelsPreview.Count < loaded.Labels.Count)
            {
                loaded.LabelsPreview.Add(new byte[0]);
            }
            return loaded;
        }

        /// <summary>
        /// Makes a loaded project the open one: new objects must get IDs above every loaded ID,
        /// and every page's history starts from what was loaded.
        /// </summary>
        private static void Start(Global_Data.State loaded)
        {
            foreach (List<PanelLabelStructure> pages in new[] { loaded.Panels, loaded.Labels })
            {
                foreach (PanelLabelStructure page in pages)
                {
                    foreach (BaseObjectStructure obj in page.Objects)
                    {
                        if (obj.ObjectID > BaseObjectStructure.NextObjectID)
                        {
                            BaseObjectStructure.NextObjectID = obj.ObjectID;
                        }
                    }
                    page.CreateBaseState();
                }
            }
            state = loaded;
        }

        /// <summary>
        /// Returns the stored object with this ID (not the copy shown on the canvas), so editors
        /// change the project itself. The current page is searched first, then the current page of
        /// the other tab; null when there is none.
        /// </summary>
        public static dynamic GetObjectByID(long ObjectID)
        {
            BaseObjectStructure found = CurrentPage.Objects.Find(o => o.ObjectID == ObjectID);
            if (found == null)
            {
                found = OtherPage.Objects.Find(o => o.ObjectID == ObjectID);
            }
            return found;
        }

        /// <summary>
        /// Cancels an edit started with AddCopyState: the page gets back the copy taken then, and
        /// nothing is written to the history.
        /// </summary>
        public static void RemoveCopyState()
        {
            foreach (PanelLabelStructure page in new[] { CurrentPage, OtherPage })
            {
                PanelLabelStructure backup = page.GetCopyState();
                if (backup != null)
                {
                    page.AssignValue(backup);
                    page.ReleaseCopyState();
                    return;
                }
            }
        }

        public static void Undo()
        {
            PanelLabelStructure page = CurrentPage;
            page.Undo();
            page.AssignValue(page.UpdateCurrentState());
        }

        public static void Redo()
        {
            PanelLabelStructure page = CurrentPage;
            page.Redo();
            page.AssignValue(page.UpdateCurrentState());
        }

        public static bool CheckUndoButtonState()
        {
            return CurrentPage.CheckUndoButtonState();
        }

        public static bool CheckRedoButtonState()
        {
            return CurrentPage.CheckRedoButtonState();
        }

        public static bool IsFirstState()
        {
            return CurrentPage.IsFirstState();
        }

        public static bool IsLastState()
        {
            return CurrentPage.IsLastState();
        }

        /// <summary>
        /// The State code of the step Undo would revert, or -1.
        /// </summary>
        public static int GetCurrentStateDescription()
        {
            return CurrentPage.GetCurrentStateDescription();
        }

        /// <summary>
        /// The State code of the step Redo would reapply, or -1.
        /// </summary>
        public static int GetNextStateDescription()
        {
            return CurrentPage.GetNextStateDescription();
        }

        /// <summary>
        /// Builds a new canvas for the current page. It may run on a worker thread, so it creates
        /// no window handle there; the caller adds it to the form. A panel canvas is named with
        /// "Panel" and a label canvas without it, which the canvas and its objects test.
        /// </summary>
        public static DoubleBufferedPanel CreateCurrentPanel()
        {
            PanelLabelStructure page = CurrentPage;
            bool isPanel = Global.CurrentShow == 0;
            int index = isPanel ? Global.CurrentPanelIndex : Global.CurrentLabelIndex;
            double ratio = isPanel ? Global.PanelRatio : Global.LabellRatio;

            DoubleBufferedPanel canvas = new DoubleBufferedPanel(ratio, page.Objects, Global.CurrentShow, index, isPanel);
            // A label's size is kept in 203-dpi dots and its objects in printer dots, so the label
            // canvas is scaled to the printer's dots first.
            canvas.Size = Scale(Parser.string2size(page.ObjectSize), isPanel ? ratio : ratio * state.DPI / 203);
            if (isPanel)
            {
                canvas.Name = "Panel" + index;
                canvas.BackColor = Color.FromArgb(page.BackgroundColor);
                // The stored background is larger than the panel (DefaultPanelSize x MaxPanelRatio).
                canvas.BackgroundImage = page.GetImage();
                canvas.BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
            {
                canvas.Name = "Label" + index;
                canvas.BackColor = Color.White;
                if (DoubleBufferedPanel.IsGridView)
                {
                    canvas.CreateGridViewBackground();
                }
            }

            // While a drawing tool is active the objects stay disabled, so the mouse reaches the
            // canvas.
            if (DoubleBufferedPanel.currentType != ViewObject.PaintToolType.Select)
            {
                for (int i = 0; i < canvas.Controls.Count; i++)
                {
                    canvas.Controls[i].Enabled = false;
                }
            }

            Form mainForm = Key.Program.MainForm;
            if (mainForm != null && !mainForm.InvokeRequired)
            {
                canvas.Location = ((Customized_Panel)mainForm).GetPanelScrollOffset(canvas.Size);
            }
            return canvas;
        }

        /// <summary>
        /// A monochrome picture of the current label at its own size in printer dots (ratio 1),
        /// without selection marks.
        /// </summary>
        public static Image GetCurrentPreviewImage()
        {
            PanelLabelStructure label = state.Labels[Global.CurrentLabelIndex];
            Size size = Scale(Parser.string2size(label.ObjectSize), state.DPI / 203.0);
            using (DoubleBufferedPanel canvas = new DoubleBufferedPanel(1.0, label.Objects, 1, Global.CurrentLabelIndex, false))
            {
                canvas.Name = "Label" + Global.CurrentLabelIndex;
                canvas.Size = size;
                canvas.BackColor = Color.White;
                return canvas.GetPreviewImg();
            }
        }

        /// <summary>size times scale, each side rounded.</summary>
        private static Size Scale(Size size, double scale)
        {
            return new Size(Convert.ToInt32(size.Width * scale, CultureInfo.InvariantCulture), Convert.ToInt32(size.Height * scale, CultureInfo.InvariantCulture));
        }
    }
}
