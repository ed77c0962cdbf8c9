/*
 * Holds one label design as an XML-serializable structure: its size, background, sensor and gap
 * settings, print direction and a list of objects of several subtypes. It also builds printer
 * command text from that design. Undo and redo use a base XmlDocument plus a list of XML diffs.
 * AddState, or the AddCopyState/ConfirmCopyState pair, appends a diff; Undo and Redo only move
 * CurrentStateIdx; UpdateCurrentState builds a fresh instance by replaying the diffs onto the
 * base. The history fields are private, so XML round trips drop them, and Clone,
 * UpdateCurrentState and the copy-state methods reattach them by reference. ChangeDPI rescales
 * objects from 203-dpi units and redraws text and barcode bitmaps through TSPLLIB.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Customized_Panel.Global_Data.Key;
using Customized_Panel.Global_Data.ToolClass;
using Customized_Panel.MainView.Both;

namespace Customized_Panel.Global_Data.ObjectStructure
{
    /// <summary>
    /// XmlSerializer writes only public properties, so every private field below is lost in a
    /// serialize/deserialize round trip. Any method that rebuilds an instance that way has to copy
    /// the history fields back by hand, as Clone, UpdateCurrentState and the copy-state methods do.
    /// </summary>
    [Serializable]
    public class PanelLabelStructure
    {
        /// <summary>
        /// Upper bound on stored diffs. When AddState or ConfirmCopyState pushes the count past it,
        /// the oldest diff is merged into baseState and dropped, so undo can step back at most this
        /// many changes.
        /// </summary>
        private int MaximumRedo = 30;
        /// <summary>
        /// Ranges from -1 to states_diff.Count - 1. At -1 no diff is applied and the base state is
        /// current; otherwise it is the index of the last diff that UpdateCurrentState replays.
        /// </summary>
        private int CurrentStateIdx = -1;  //用來紀錄當前狀態Index
        /// <summary>
        /// Diff i turns state i-1 into state i, with state -1 being baseState. Entries after
        /// CurrentStateIdx form the redo tail, which the next recorded change discards.
        /// </summary>
        private List<string> states_diff = new List<string>();  //用來紀錄狀態之間的差異
        /// <summary>
        /// Entry i is the StateDescription code recorded with diff i. Every add, truncate and trim
        /// touches this list and states_diff together, so their indexes stay aligned.
        /// </summary>
        private List<int> states_description = new List<int>();  //用來紀錄狀態之間的差異
        /// <summary>
        /// Code of the latest change, set by AddState, the AddCopyState overload or
        /// SetStateDescription. Because it is private it is not in the serialized XML, so it never
        /// appears inside a diff and is kept only in states_description.
        /// </summary>
        private int StateDescription;
        /// <summary>
        /// Replay origin for UpdateCurrentState. It stays null until CreateBaseState runs, and each
        /// history trim folds the oldest diff into it.
        /// </summary>
        private XmlDocument baseState;   //不會進XML的基礎狀態

        /// <summary>
        /// Snapshot taken by AddCopyState while a drag-copy is pending. ConfirmCopyState diffs it
        /// against the current state, and both ConfirmCopyState and ReleaseCopyState set it back to
        /// null.
        /// </summary>
        private PanelLabelStructure CurrentState_Backup;   //用於UnDoReDo
        [XmlAttribute]
        public string ObjectName { get; set; }
        [XmlAttribute]
        public string ObjectSize { get; set; }
        [XmlAttribute]
        public byte[] BackgroundImageData { get; set; }
        [XmlAttribute]
        public int BackgroundColor { get; set; } = System.Drawing.Color.White.ToArgb();
        [XmlAttribute]
        public int LabelSensor { get; set; }
        [XmlAttribute]
        public double LabelGap { get; set; }
        [XmlAttribute]
        public int LabelDirection { get; set; } = 1;
        [XmlAttribute]
        public byte[] LabelTSPL { get; set; }


        [XmlAttribute]
        public byte[] LabelImageBoxDownload { get; set; }


        /// <summary>
        /// Each XmlArrayItem maps an element name to a concrete subtype. A new BaseObjectStructure
        /// subclass must be listed here, or XmlSerializer cannot serialize a list that holds one.
        /// </summary>
        [XmlArray]//將下列類別標記為ModuleStructure的下層陣列
        [XmlArrayItem(ElementName = "BaseObjectStructure", //自定義元素名稱
                      Type = typeof(BaseObjectStructure))] // 會被當作額外型別需要被序列化的類別
        [XmlArrayItem(ElementName = "ShapeObjectStructure", Type = typeof(ShapeObjectStructure))]
        [XmlArrayItem(ElementName = "ImageObjectStructure", Type = typeof(ImageObjectStructure))]
        [XmlArrayItem(ElementName = "TextObjectStructure", Type = typeof(TextObjectStructure))]
        [XmlArrayItem(ElementName = "LabelTextObjectStructure", Type = typeof(LabelTextObjectStructure))]
        [XmlArrayItem(ElementName = "LabelBlockObjectStructure", Type = typeof(LabelBlockObjectStructure))]
        [XmlArrayItem(ElementName = "LabelBarcodeObjectStructure", Type = typeof(LabelBarcodeObjectStructure))]
        [XmlArrayItem(ElementName = "ImageBoxObjectStructure", Type = typeof(ImageBoxObjectStructure))]
        [XmlArrayItem(ElementName = "ToolBoxObjectStructure", Type = typeof(ToolBoxObjectStructure))]
        public List<BaseObjectStructure> Objects { get; set; }
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to deserialize. It starts with an
        /// empty object list and an empty history, with CurrentStateIdx at -1.
        /// </summary>
        public PanelLabelStructure()
        {
            Objects = new List<BaseObjectStructure>();
            states_diff.Clear();
            states_description.Clear();
        }
        /// <summary>
        /// Stores the size as Size.ToString() text. For example, new Size(812, 609) gives
        /// "{Width=812, Height=609}", the string later handed to Parser.string2size.
        /// </summary>
        public PanelLabelStructure(Size size)
        {
            Objects = new List<BaseObjectStructure>();
            ObjectSize = size.ToString();
            states_diff.Clear();
            states_description.Clear();
        }
        
        /// <summary>
        /// baseState使用的是PatchUp(XmlDocument, text), 即XmlDocument格式
        /// </summary> 
        public void CreateBaseState()
        {
            // Serializes the current public properties into an XmlDocument and keeps it as the
            // replay origin. It must run before UpdateCurrentState or any history trim, because
            // both of those use baseState.
            baseState = XmlSerializeFunction.XmlSerialize_XmlDocument<PanelLabelStructure>(this);
        }


        /// <summary>
        /// Runs on the finalizer thread when the garbage collector reclaims an instance. It empties
        /// the image bytes, drops the object list and requests another collection.
        /// </summary>
        ~PanelLabelStructure()
        {
            BackgroundImageData = new byte[0];
            Objects = null;
            GC.Collect();
        }
        /// <summary>
        /// Records one change. It cuts the redo tail, serializes this instance before and after
        /// swapping in updatedObjects and the new description, and appends the diff between the two
        /// texts. The list passed in becomes this instance's Objects by reference, so later edits
        /// to that list change this instance without a matching diff. It then calls
        /// ModifyChangeState on the main form.
        /// </summary>
        public void AddState(List<BaseObjectStructure> updatedObjects, int StateDescription)
        {

            // Example: with 5 diffs and CurrentStateIdx 2 after two undos, entries 3 and 4 are
            // removed from both lists, so a new change discards the steps that Redo could have
            // reapplied.
            if (CurrentStateIdx + 1 < states_diff.Count) //如果Redo紀錄中的Index小於紀錄長度
            {
                states_diff.RemoveRange(CurrentStateIdx + 1, states_diff.Count - CurrentStateIdx - 1);
                states_description.RemoveRange(CurrentStateIdx + 1, states_description.Count - CurrentStateIdx - 1);
            }
            GC.Collect();
            // The text must be taken before the assignment below so that the diff starts from the
            // state as it is now. It covers only public properties.
            string previous_state_text = XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(this);
            this.Objects = updatedObjects;
            this.StateDescription = StateDescription;
            GC.Collect();
            string current_state_text = XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(this);
            // The diff leads from the earlier text to the later one, so applying it with PatchUp
            // to the earlier state during replay yields the state after this change.
            states_diff.Add(XmlSerializeFunction.GenerateDiffGram(previous_state_text, current_state_text));
            states_description.Add(StateDescription);
            // Example: with 30 diffs stored, a new change makes 31. Diff 0 is folded into
            // baseState and removed from both lists, which leaves 30 diffs and sets
            // CurrentStateIdx to 29.
            if (states_diff.Count > MaximumRedo)   // 如果Redo紀錄大於設定次數，將第一筆紀錄PatchUp到BaseState中，並且移除掉第一筆
            {
                baseState = XmlSerializeFunction.PatchUp(baseState, states_diff[0]);
                states_diff.RemoveAt(0);
                states_description.RemoveAt(0);
            }
            // A freshly recorded change is always the newest diff, so CheckRedoButtonState returns
            // false right afterwards.
            CurrentStateIdx = states_diff.Count - 1;
            previous_state_text = null;

            
            ((Customized_Panel)Program.MainForm).ModifyChangeState();
            GC.Collect();  //強制回收記憶體,解決伴隨執行資源耗盡卡住的問題
        }
        /// <summary>
        /// Sets the code that ConfirmCopyState will record after the parameterless AddCopyState.
        /// AddState ignores it and uses its own argument.
        /// </summary>
        public void SetStateDescription(int _StateDescription)
        {
            StateDescription = _StateDescription;
        }
        //將備份狀態保留，不會有CurrentStateIdx與BaseState無法作用UpdateCurrentState的問題，用於DragCopyObject
        public void AddCopyState()
        {
            //將當前狀態備份起來
            CurrentState_Backup = XmlSerializeFunction.XmlDeserialize<PanelLabelStructure>(XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(this));
            // The round trip gives an independent copy of the public properties. The history
            // fields are then attached by reference, so the backup and this instance share the
            // same diff and description lists and the same baseState.
            CurrentState_Backup.CurrentStateIdx = this.CurrentStateIdx;
            CurrentState_Backup.baseState = this.baseState;
            CurrentState_Backup.states_diff = this.states_diff;
            CurrentState_Backup.states_description = this.states_description;
            GC.Collect();
        }

        /// <summary>
        /// Takes the same snapshot as the parameterless overload, then applies the new object list
        /// and description to this instance without recording anything. ConfirmCopyState later
        /// records the whole change as one diff.
        /// </summary>
        public void AddCopyState(List<BaseObjectStructure> updatedObjects, int StateDescription)
        {
            CurrentState_Backup = XmlSerializeFunction.XmlDeserialize<PanelLabelStructure>(XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(this));
            CurrentState_Backup.CurrentStateIdx = this.CurrentStateIdx;
            CurrentState_Backup.baseState = this.baseState;
            CurrentState_Backup.states_diff = this.states_diff;
            CurrentState_Backup.states_description = this.states_description;

            this.Objects = updatedObjects;
            this.StateDescription = StateDescription;
            GC.Collect();
        }


        /// <summary>
        /// Completes a drag-copy. It cuts the redo tail and trims the history exactly like
        /// AddState, but the diff runs from the backup taken by AddCopyState to the current state,
        /// and the stored code is the current StateDescription. CurrentState_Backup must have been
        /// set by AddCopyState first; it is cleared at the end.
        /// </summary>
        public void ConfirmCopyState()
        {
            if (CurrentStateIdx + 1 < states_diff.Count) //如果Redo紀錄中的Index小於紀錄長度
            {
                states_diff.RemoveRange(CurrentStateIdx + 1, states_diff.Count - CurrentStateIdx - 1);
                states_description.RemoveRange(CurrentStateIdx + 1, states_description.Count - CurrentStateIdx - 1);
            }
            GC.Collect();
            // Both ends are serialized here, so every edit made to this instance between
            // AddCopyState and this call ends up in a single undo step.
            states_diff.Add(XmlSerializeFunction.GenerateDiffGram(XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(CurrentState_Backup), 
                                                                  XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(this)));
            states_description.Add(StateDescription);
            if (states_diff.Count > MaximumRedo)   // 如果Redo紀錄大於設定次數，將第一筆紀錄PatchUp到BaseState中，並且移除掉第一筆
            {
                baseState = XmlSerializeFunction.PatchUp(baseState, states_diff[0]);
                states_diff.RemoveAt(0);
                states_description.RemoveAt(0);
            }
            CurrentStateIdx = states_diff.Count - 1;
            ((Customized_Panel)Program.MainForm).ModifyChangeState();   
            CurrentState_Backup = null;
            GC.Collect();
        }
        /// <summary>
        /// Returns the pending snapshot, or null when none is pending or the last one was confirmed
        /// or released.
        /// </summary>
        public PanelLabelStructure GetCopyState()
        {
            return CurrentState_Backup;
        }

        /// <summary>
        /// Drops the snapshot without recording a diff. The history and the current index stay as
        /// they were, but edits already applied to this instance remain.
        /// </summary>
        public void ReleaseCopyState()
        {
            CurrentState_Backup = null;
            GC.Collect();
        }


        /// <summary>
        /// Only moves the index, and never below -1. The caller must then call UpdateCurrentState
        /// to get the rebuilt state. Example: index 0 becomes -1, the base state; at -1 nothing
        /// changes and -1 is returned.
        /// </summary>
        public int Undo()
        {
            if (CurrentStateIdx - 1 >= -1 && CurrentStateIdx - 1 < states_diff.Count)
            {
                CurrentStateIdx--;
            }
            return CurrentStateIdx;
        }

        /// <summary>
        /// Moves forward only while a later diff exists. With 3 diffs, index 1 becomes 2, and index
        /// 2 stays at 2. As with Undo, UpdateCurrentState must be called to see the result.
        /// </summary>
        public int Redo()
        {
            if (CurrentStateIdx + 1 >= -1 && CurrentStateIdx + 1 < states_diff.Count)
            {
                CurrentStateIdx++;
            }
            return CurrentStateIdx;
        }

        /// <summary>
        /// Returns the code of the change that Undo would revert next, or -1 when the base state is
        /// current.
        /// </summary>
        public int GetCurrentStateDescription()
        {

            if (IsFirstState())
            {
                return -1;
            }
            return states_description[CurrentStateIdx];
        }

        /// <summary>
        /// Returns the code of the diff Redo would apply; for example, index 1 out of 3 diffs
        /// returns entry 2. It returns -1 when nothing lies ahead. With an empty history the index
        /// is -1 and Count - 1 is also -1, so that case counts as the last state.
        /// </summary>
        public int GetNextStateDescription()
        {
            if (IsLastState())
            {
                return -1;
            }
            return (states_description[CurrentStateIdx + 1]);
        }

        public bool IsLastState()
        {
            return CurrentStateIdx == states_diff.Count - 1;
        }

        public bool IsFirstState()
        {
            return CurrentStateIdx == -1;
        }

        /// <summary>
        /// True while at least one change can be undone, which matches the bound used by Undo.
        /// </summary>
        public bool CheckUndoButtonState()
        {
            if (CurrentStateIdx > -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True while a diff exists beyond the current index, which matches the bound used by Redo.
        /// </summary>
        public bool CheckRedoButtonState()
        {
            if (CurrentStateIdx < states_diff.Count - 1)
            {

                return true;
            }
            return false;
        }

        // 重新生成狀態
        public PanelLabelStructure UpdateCurrentState()
        {
            // Rebuilds from scratch on every call. It clones baseState so the shared base is not
            // touched, then applies diffs 0 through CurrentStateIdx in order. If CreateBaseState
            // has not run, baseState is null and the Clone call throws NullReferenceException.
            XmlDocument current_State = (XmlDocument)baseState.Clone();  //複製
            for (int i = 0; i <= CurrentStateIdx; i++)  //posion -1 的時候 不做任何事即為初始狀態
            {
                current_State = XmlSerializeFunction.PatchUp(current_State, states_diff[i]);
            }
            // The result is a new instance whose history is empty after deserialization. The
            // index, the base and both lists are therefore copied from this instance, with the
            // lists shared by reference.
            PanelLabelStructure return_current_State = XmlSerializeFunction.XmlDeserialize_XmlDocument<PanelLabelStructure>(current_State);
            return_current_State.CurrentStateIdx = CurrentStateIdx;
            return_current_State.baseState = this.baseState;
            return_current_State.states_diff = this.states_diff;
            return_current_State.states_description = this.states_description;
            return return_current_State;
        }

        /// <summary>
        /// Makes a shallow copy of the serialized properties and the description. Byte arrays and
        /// the Objects list are shared with the source, and this instance's history fields are left
        /// unchanged, so the output of UpdateCurrentState can be copied in without disturbing the
        /// index.
        /// </summary>
        public void AssignValue(PanelLabelStructure panelLabelStructure)
        {
            ObjectName = panelLabelStructure.ObjectName;
            ObjectSize = panelLabelStructure.ObjectSize;
            BackgroundImageData = panelLabelStructure.BackgroundImageData;
            BackgroundColor = panelLabelStructure.BackgroundColor;
            LabelSensor = panelLabelStructure.LabelSensor;
            LabelGap = panelLabelStructure.LabelGap;
            LabelDirection = panelLabelStructure.LabelDirection;
            LabelTSPL = panelLabelStructure.LabelTSPL;
            LabelImageBoxDownload = panelLabelStructure.LabelImageBoxDownload;
            Objects = panelLabelStructure.Objects;
            StateDescription = panelLabelStructure.StateDescription;

        }

        /// <summary>
        /// Deep-copies the public properties through an XML round trip, but shares the history
        /// lists, baseState and the pending backup by reference. An AddState on the clone therefore
        /// also changes the diff list that this instance sees.
        /// </summary>
        public PanelLabelStructure Clone()
        {
            PanelLabelStructure clonePanelLabelStructure = XmlSerializeFunction.XmlDeserialize<PanelLabelStructure>(XmlSerializeFunction.XmlSerialize<PanelLabelStructure>(this));
            clonePanelLabelStructure.CurrentStateIdx = CurrentStateIdx;
            clonePanelLabelStructure.StateDescription = StateDescription;
            clonePanelLabelStructure.baseState = baseState;
            clonePanelLabelStructure.states_diff = states_diff;
            clonePanelLabelStructure.states_description = states_description;
            clonePanelLabelStructure.CurrentState_Backup = CurrentState_Backup;
            return clonePanelLabelStructure;
        }
        /// <summary>
        /// Calls GetNewID on each object in list order; an empty list does nothing.
        /// </summary>
        public void ReAssignObjectID()
        {
            for (int i = 0; i < Objects.Count; i++)
            {
                Objects[i].GetNewID();
            }
        }

        /// <summary>
        /// Moves each object 24 units to the right and leaves y unchanged; for example, location
        /// (100, 40) becomes (124, 40). Sizes are not changed.
        /// </summary>
        public void FitPanelWidth320()
        {
            for (int i = 0; i < Objects.Count; i++)
            {
                //物件座標
                var point = Parser.string2point(Objects[i].ObjectLocation);
                Objects[i].ObjectLocation = (point + new Size(24, 0)).ToString();
            }
        }

        //作為BackgroundImage的Get方法
        public Image GetImage()
        {
            // Returns null when the array is null or empty; otherwise the bytes are decoded
            // through ImageTool.ByteToImage.
            if (BackgroundImageData == null || BackgroundImageData.Length == 0)
            {
                return null;
            }
            return ImageTool.ByteToImage(BackgroundImageData);
        }

        /// <summary>
        /// Builds the SIZE, GAP or BLINE, and DIRECTION commands, each ending in CRLF, and returns
        /// them as UTF-8 bytes. The stored size and gap are treated as 203-dpi dots and scaled to
        /// the requested DPI.
        /// </summary>
        public byte[] GetLabelSizeInitCommand(double _DPI)
        {
            #region Describe

            //Panel Label Structure的SIZE設定

            #endregion
            //mm -> dot  endpoint/203dpi * dpi

            string command = "";

            var size = Parser.string2size(ObjectSize);
            // Example: a width of 812 at _DPI 300 gives 812 * 300 / 203 = 1200 dot.
            // Convert.ToInt32 rounds to the nearest integer, and exact halves go to the even
            // value.
            command += "SIZE " + Convert.ToInt32(size.Width * _DPI / 203) + " dot, " +
                                Convert.ToInt32(size.Height * _DPI / 203) + " dot\r\n";

            // Sensor 1 writes GAP, 2 writes BLINE and 0 writes a zero gap; any other value adds no
            // line. The unit comes from UndoRedo.GetCurrentState(), not from this instance, and a
            // unit other than mm or inch also adds no line.
            if (LabelSensor.Equals(1))
            {
                if (UndoRedo.GetCurrentState().LabelUnit == "mm")
                {
                    // The gap in 203-dpi dots times 25.4 / 203 gives millimetres with two
                    // decimals; for example, 16 dots becomes "2.00 mm".
                    command += "GAP " + (this.LabelGap * 25.4F / 203).ToString("0.00") + " mm" + ", 0 mm\r\n";
                }
                else if (UndoRedo.GetCurrentState().LabelUnit == "inch")
                {
                    // For inch the gap is scaled to dots at the target DPI and written without a
                    // unit; for example, 16 at _DPI 300 gives 23.65, written as "24".
                    command += "GAP " + (this.LabelGap * _DPI / 203).ToString("0") + " ," + " 0\r\n";
                }
            }
            else if (LabelSensor.Equals(2))
            {
                if (UndoRedo.GetCurrentState().LabelUnit == "mm")
                {
                    command += "BLINE " + (this.LabelGap * 25.4F / 203).ToString("0.00") + " mm" + ", 0 mm\r\n";
                }
                else if (UndoRedo.GetCurrentState().LabelUnit == "inch")
                {
                    command += "BLINE " + (this.LabelGap * _DPI / 203).ToString("0") + " ," + " 0\r\n";
                }
            }
            else if (LabelSensor.Equals(0))
            { 
                //連續式標籤
                command += "GAP 0 mm, 0 mm\r\n";
            }
            // LabelDirection is written as its integer value, which is 1 by default from the
            // property initializer.
            command += "DIRECTION " + this.LabelDirection + "\r\n";

            return System.Text.Encoding.UTF8.GetBytes(command);
        }

        /// <summary>
        /// Concatenates, in list order, the download commands of objects whose runtime type is
        /// exactly ImageBoxObjectStructure; comparing with GetType().Equals leaves out subclasses.
        /// Returns an empty array when nothing matches.
        /// </summary>
        public byte[] GetImageBoxDownloadCommand()
        {
            byte[] whole_command = new byte[0];
            for (int i = 0; i < Objects.Count; i++)
            {
                if (Objects[i].GetType().Equals(typeof(ImageBoxObjectStructure)))
                {
                    whole_command = Enumerable.ToArray(Enumerable.Concat(whole_command, ((ImageBoxObjectStructure)Objects[i]).toDownloadCommand()));
                }
                GC.Collect();
            }
            return whole_command;
        }

        public byte[] GetLabelCommand()
        {
            #region Describe

            /// <summary>
            /// 取得本類別下所有物件的文字命令
            /// </summary>

            #endregion
            byte[] whole_command = new byte[0];

            //CLS代表清除設定
            whole_command = Enumerable.ToArray(Enumerable.Concat(whole_command, System.Text.Encoding.UTF8.GetBytes("CLS\r\n")));

            // After the CLS line, each object's ToTSPLCommand bytes follow in list order, so the
            // order of Objects sets the order of commands in the output. With no objects, only CLS
            // is returned.
            for (int i = 0; i < Objects.Count; i++)
            {
                whole_command = Enumerable.ToArray(Enumerable.Concat(whole_command, Objects[i].ToTSPLCommand()));
                GC.Collect();
            }
            return whole_command;
        }


        /// <summary>
        /// 將Object們的比率做調整
        /// </summary>
        /// <param name="_DPI"></param>
        public void ChangeDPI(double _DPI)
        {

            // Each value is treated as a 203-dpi unit, multiplied by _DPI / 203 and changed in
            // place. Each call scales again, so two calls with 300 apply 300 / 203 twice.
            for (int i = 0; i < Objects.Count; i++)
            {
                // Every object has its location scaled. For example, (100, 51) at _DPI 300 becomes
                // (148, 75), after rounding 147.78 and 75.37.
                var original_point = Parser.string2point(Objects[i].ObjectLocation);
                Objects[i].ObjectLocation = new Point(Convert.ToInt32(original_point.X * (_DPI / 203), CultureInfo.InvariantCulture),
                                                      Convert.ToInt32(original_point.Y * (_DPI / 203), CultureInfo.InvariantCulture)).ToString();

                // Lines, rectangles, circles, images and image boxes only need their box scaled.
                // Text, blocks and barcodes go to the branches below, and any other type keeps its
                // size.
                if (Objects[i].ObjectType == (int)ObjectType.Line ||
                    Objects[i].ObjectType == (int)ObjectType.Rectangle ||
                    Objects[i].ObjectType == (int)ObjectType.Circle ||
                    Objects[i].ObjectType == (int)ObjectType.Image ||
                    Objects[i].ObjectType == (int)ObjectType.ImageBox)//基本shape和image
                {
                    var original_size = Parser.string2size(Objects[i].ObjectSize);
                    Objects[i].ObjectSize = new Point(Convert.ToInt32(original_size.Width * (_DPI / 203), CultureInfo.InvariantCulture),
                                                      Convert.ToInt32(original_size.Height * (_DPI / 203), CultureInfo.InvariantCulture)).ToString();
                }
                else if (Objects[i].ObjectType == (int)ObjectType.LabelText)//內建函數，重新用新的MUL產生bmp    //留意一下中文字體
                {
                    // Only text drawn with a built-in font is redrawn. Text using ROMAN.TTF, font
                    // "0" or a downloaded font keeps its multipliers, bitmap and size, and only
                    // its location moves. For other text the multipliers are scaled (for example,
                    // X_Mul 2 at 300 becomes 3, from 2.96 rounded), and the text is drawn again at
                    // the new scale.
                    if ((((LabelTextObjectStructure)Objects[i]).FontTypeface != "ROMAN.TTF") && 
                        (((LabelTextObjectStructure)Objects[i]).FontTypeface != "0") && 
                        !(((LabelTextObjectStructure)Objects[i]).UseDownloadFont))
                    {

                        //先計算新的MUL值
                        ((LabelTextObjectStructure)Objects[i]).X_Mul = Convert.ToInt32(((LabelTextObjectStructure)Objects[i]).X_Mul * (_DPI / 203), CultureInfo.InvariantCulture);
                        ((LabelTextObjectStructure)Objects[i]).Y_Mul = Convert.ToInt32(((LabelTextObjectStructure)Objects[i]).Y_Mul * (_DPI / 203), CultureInfo.InvariantCulture);
                        //再用新的MUL值去重繪bmp
                        int X_Mul = Convert.ToInt32(((LabelTextObjectStructure)Objects[i]).X_Mul, CultureInfo.InvariantCulture);
                        int Y_Mul = Convert.ToInt32(((LabelTextObjectStructure)Objects[i]).Y_Mul, CultureInfo.InvariantCulture);

                        // Output buffer for TSPL_TEXT, which reports the drawn width and height
                        // through w and h. Both branches below replace it with an empty array
                        // afterwards.
                        byte[] buf = new byte[1024 * 1024 * 128];
                        long w = 0, h = 0;
                        byte[] iniFile = System.Text.Encoding.UTF8.GetBytes("UTF-8");
                        byte[] fontType = System.Text.Encoding.UTF8.GetBytes(((LabelTextObjectStructure)Objects[i]).FontTypeface);
                        // The four-character escape \["] is turned into a double quote before
                        // encoding. The barcode path further down also decodes \[R] and \[L].
                        byte[] content = System.Text.Encoding.UTF8.GetBytes(((LabelTextObjectStructure)Objects[i]).PreviewText.Replace("\\[\"]", "\""));
                        System.Drawing.Bitmap bmp;
                        // A return of 0 is the success path. Any other value falls through to the
                        // error bitmap, so the object still gets a bitmap and a size.
                        if (TSPLLIB.TSPL_TEXT(buf, ref w, ref h, iniFile, fontType, X_Mul, Y_Mul, content) == 0)
                        {
                            // The buffer is converted to a bitmap using the reported w and h, then
                            // trimmed. For text, trimming happens before rotation.
                            bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                            Point p;
                            bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            // Rotate is compared as text: "90", "180" and "270" rotate clockwise,
                            // and any other value leaves the bitmap as drawn.
                            if (((LabelTextObjectStructure)Objects[i]).Rotate.Equals("90"))
                            {
                                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            }
                            else if (((LabelTextObjectStructure)Objects[i]).Rotate.Equals("180"))
                            {
                                bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            }
                            else if (((LabelTextObjectStructure)Objects[i]).Rotate.Equals("270"))
                            {
                                bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            }
                            buf = new byte[0];
                            GC.Collect();
                        }
                        else
                        {
                            // On failure the error image from resources stands in for the drawing,
                            // and its size becomes the object's size.
                            bmp = Properties.Resources.if_sign_error_299045;
                            buf = new byte[0];
                            GC.Collect();
                        }
                        ((LabelTextObjectStructure)Objects[i]).BitmapData = ImageTool.ImageToByte(bmp);
                        ((LabelTextObjectStructure)Objects[i]).ObjectSize = bmp.Size.ToString();
                        // The bitmap's bytes and size were already copied into the object, so it
                        // can be disposed here.
                        bmp.Dispose(); 
                        GC.Collect();
                    }
                }
                else if (Objects[i].ObjectType == (int)ObjectType.LabelBlock)//Block
                {
                    // Blocks scale both their box and their multipliers, but no bitmap is redrawn
                    // for them.
                    var original_size = Parser.string2size(Objects[i].ObjectSize);
                    Objects[i].ObjectSize = new Point(Convert.ToInt32(original_size.Width * (_DPI / 203), CultureInfo.InvariantCulture),
                                                      Convert.ToInt32(original_size.Height * (_DPI / 203), CultureInfo.InvariantCulture)).ToString();

                    ((LabelBlockObjectStructure)Objects[i]).X_Mul = Convert.ToInt32(((LabelBlockObjectStructure)Objects[i]).X_Mul * (_DPI / 203), CultureInfo.InvariantCulture);
                    ((LabelBlockObjectStructure)Objects[i]).Y_Mul = Convert.ToInt32(((LabelBlockObjectStructure)Objects[i]).Y_Mul * (_DPI / 203), CultureInfo.InvariantCulture);
                }
                else if (Objects[i].ObjectType == (int)ObjectType.LabelBarcode)//一堆Barcode
                {
                    // Option fields are strings. Each one that gets scaled is parsed as an
                    // integer, multiplied by _DPI / 203, rounded and written back as text; for
                    // example, "2" at 300 becomes "3". A non-integer string makes Convert.ToInt32
                    // throw FormatException. Which options are scaled depends on the barcode type.
                    switch (((LabelBarcodeObjectStructure)Objects[i]).BarcodeType)
                    {
                        case (int)SupportedBarcode.TLC39:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option1 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            ((LabelBarcodeObjectStructure)Objects[i]).Option2 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            ((LabelBarcodeObjectStructure)Objects[i]).Option3 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            ((LabelBarcodeObjectStructure)Objects[i]).Option5 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            break;
                        case (int)SupportedBarcode.Codablock_F:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option1 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //Width
                            ((LabelBarcodeObjectStructure)Objects[i]).Option2 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //Height
                            break;
                        case (int)SupportedBarcode.AZTEC:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option1 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //aperature Size
                            break;
                        case (int)SupportedBarcode.MPDF417:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option1 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //density
                            ((LabelBarcodeObjectStructure)Objects[i]).Option2 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //col
                            break;
                        case (int)SupportedBarcode.QRCODE:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option5 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            break;
                        case (int)SupportedBarcode.DataMatrix:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option2 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            ((LabelBarcodeObjectStructure)Objects[i]).Option3 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            ((LabelBarcodeObjectStructure)Objects[i]).Option5 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString();
                            break;
                        case (int)SupportedBarcode.RSS:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option2 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //Limit 
                            break;
                        case (int)SupportedBarcode.PDF417:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option3 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //width
                            ((LabelBarcodeObjectStructure)Objects[i]).Option4 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //height
                            break;
                        // MaxiCode options are not scaled, but the code is still redrawn below.
                        case (int)SupportedBarcode.MaxiCode:
                            break;
                        // Every type without its own case scales Option2 and Option4, the same two
                        // values the default drawing case passes to TSPL_BARCODE.
                        default:
                            ((LabelBarcodeObjectStructure)Objects[i]).Option2 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //Xnarrow
                            ((LabelBarcodeObjectStructure)Objects[i]).Option4 = Convert.ToInt32(Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture) * (_DPI / 203), CultureInfo.InvariantCulture).ToString(); //narrowMul
                            break;
                    }

                    // An empty PreviewText is replaced with a sample for the barcode type so that
                    // there is something to draw. A type with no sample listed is drawn from an
                    // empty string. The sample is used only for drawing and is not written back to
                    // the object.
                    string preview_text = "";
                    if (!((LabelBarcodeObjectStructure)Objects[i]).PreviewText.Equals(""))
                    {
                        preview_text = ((LabelBarcodeObjectStructure)Objects[i]).PreviewText;
                    }
                    else
                    {
                        switch (((LabelBarcodeObjectStructure)Objects[i]).BarcodeType)
                        {
                            case (int)SupportedBarcode.TLC39:
                                preview_text = "123456,SN00000001,00601,01501";
                                break;
                            case (int)SupportedBarcode.Codablock_F:
                                preview_text = "Codablock F";
                                break;
                            case (int)SupportedBarcode.AZTEC:
                                preview_text = "AZTEC";
                                break;
                            case (int)SupportedBarcode.MPDF417:
                                preview_text = "MPDF417";
                                break;
                            case (int)SupportedBarcode.QRCODE:
                                preview_text = "QRCODE";
                                break;
                            case (int)SupportedBarcode.DataMatrix:
                                preview_text = "DMATRIX";
                                break;
                            case (int)SupportedBarcode.RSS:
                                preview_text = "RSS";
                                break;
                            case (int)SupportedBarcode.MaxiCode:
                                preview_text = "MAXICODE";
                                break;
                            case (int)SupportedBarcode.PDF417:
                                preview_text = "PDF417";
                                break;
                            case (int)SupportedBarcode.CODE128:
                                preview_text = "CODE128";
                                break;
                            case (int)SupportedBarcode.CODE128M:
                                preview_text = "CODE128M";
                                break;
                            case (int)SupportedBarcode.EAN128:
                                preview_text = "EAN128";
                                break;
                            case (int)SupportedBarcode.EAN128M:
                                preview_text = "EAN128M";
                                break;
                            case (int)SupportedBarcode.EAN8:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.EAN13:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.CODE39:
                                preview_text = "CODE39";
                                break;
                            case (int)SupportedBarcode.CODE39C:
                                preview_text = "CODE39C";
                                break;
                            case (int)SupportedBarcode.Code93:
                                preview_text = "CODE93";
                                break;
                            case (int)SupportedBarcode.UPCA:
                                preview_text = "123456789012";
                                break;
                            case (int)SupportedBarcode.UPCE:
                                preview_text = "12345678901234";
                                break;
                            case (int)SupportedBarcode.UPC25:
                                preview_text = "12345678901234567";
                                break;
                            case (int)SupportedBarcode.UPC14:
                                preview_text = "1234567";
                                break;
                            case (int)SupportedBarcode.Code25:
                                preview_text = "123456789";
                                break;
                            case (int)SupportedBarcode.Code11:
                                preview_text = "123456789012";
                                break;
                            case (int)SupportedBarcode.NW7:
                                preview_text = "A37859B";
                                break;
                            case (int)SupportedBarcode.CODABAR:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.Coop25:
                                preview_text = "12345678901";
                                break;
                            case (int)SupportedBarcode.Ind25:
                                preview_text = "1234567890123";
                                break;
                            case (int)SupportedBarcode.Code_Bar:
                                preview_text = "1234567890123456";
                                break;
                            case (int)SupportedBarcode.MSI:
                                preview_text = "123456";
                                break;
                            case (int)SupportedBarcode.PLASSEY:
                                preview_text = "12345678";
                                break;
                            case (int)SupportedBarcode.MAT25:
                                preview_text = "12345678901";
                                break;
                            case (int)SupportedBarcode.IATA25:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.Matrix25:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.ITF14:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.POST:
                                preview_text = "123456";
                                break;
                            case (int)SupportedBarcode.POSTNET:
                                preview_text = "1234567890123";
                                break;
                            case (int)SupportedBarcode.UPUFCC:
                                preview_text = "1234567890123";
                                break;
                            case (int)SupportedBarcode.CPI_4STATE:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.ACT_4STATE:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.IMB:
                                preview_text = "1234567890";
                                break;
                            case (int)SupportedBarcode.GS1_128_CC:
                                preview_text = "12345678901";
                                break;
                            case (int)SupportedBarcode.GTIN_14:
                                preview_text = "1234567890123";
                                break;
                            case (int)SupportedBarcode.LOGMARS:
                                preview_text = "LOGMARS";
                                break;
                        }
                    }

                    // Output buffer for whichever TSPLLIB renderer the switch below calls. Each
                    // success and failure path replaces it with an empty array.
                    byte[] buf = new byte[1024 * 1024 * 128];
                    long w = 0, h = 0;

                    // Escapes are decoded before encoding: \["] becomes a double quote, \[R] a
                    // carriage return and \[L] a line feed.
                    byte[] content = System.Text.Encoding.UTF8.GetBytes(preview_text.Replace("\\[\"]", "\"").Replace("\\[R]", "\r").Replace("\\[L]", "\n"));
                    System.Drawing.Bitmap bmp;//要存好Option原始值
                    // Each case calls the matching TSPLLIB renderer with options parsed as
                    // integers. When it returns 0, the buffer becomes a bitmap, is rotated by the
                    // Rotate text and then trimmed, which is the reverse of the text order. Any
                    // other return value uses the error image.
                    switch (((LabelBarcodeObjectStructure)Objects[i]).BarcodeType)
                    {
                        case (int)SupportedBarcode.TLC39:
                            // Option4 holds a narrow:wide pair, and each part is multiplied by
                            // Option5; for example, "2:5" with Option5 3 passes 6 and 15. A value
                            // without a colon leaves narrowWide[1] missing and throws
                            // IndexOutOfRangeException.
                            string[] narrowWide = ((LabelBarcodeObjectStructure)Objects[i]).Option4.Split(':');
                            if (TSPLLIB.TSPL_TLC39(buf, ref w, ref h, 
                                                   Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture),
                                                   Convert.ToInt32(narrowWide[0], CultureInfo.InvariantCulture) * Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture),
                                                   Convert.ToInt32(narrowWide[1], CultureInfo.InvariantCulture) * Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture),
                                                   Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture),
                                                   Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);

                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.Codablock_F:
                            if (TSPLLIB.TSPL_CODABLOCK(buf, ref w, ref h,
                                                       Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture),
                                                       Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.AZTEC:
                            if (TSPLLIB.TSPL_AZTEC(buf, ref w, ref h,
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option6, CultureInfo.InvariantCulture),
                                                    content.Length, content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.MPDF417:
                            if (TSPLLIB.TSPL_MPDF417(buf, ref w, ref h,
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture),
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.QRCODE:
                            // Only the first character of Option1 is passed, as a single UTF-8
                            // byte. An empty Option1 makes Substring throw
                            // ArgumentOutOfRangeException.
                            byte[] qrType = System.Text.Encoding.UTF8.GetBytes(((LabelBarcodeObjectStructure)Objects[i]).Option1.Substring(0, 1));
                            // Option3 "0" selects the letter A, and any other value selects M.
                            byte[] erLevel = System.Text.Encoding.UTF8.GetBytes(((LabelBarcodeObjectStructure)Objects[i]).Option3 == "0" ? "A" : "M");
                            if (TSPLLIB.TSPL_QRCODE(buf, ref w, ref h,
                                                    qrType[0],
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                    erLevel[0],
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option6, CultureInfo.InvariantCulture), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.DataMatrix:
                            int X = 0, Y = 0;
                            // Rows and columns are read only when Option1 contains " x ". For
                            // example, "16 x 48" splits on 'x' into "16 " and " 48", which
                            // Convert.ToInt32 accepts despite the spaces, giving X 16 and Y 48.
                            // Otherwise both stay 0. They are passed as Y and then X.
                            if (((LabelBarcodeObjectStructure)Objects[i]).Option1.Contains(" x "))
                            {
                                string[] rowsCols = ((LabelBarcodeObjectStructure)Objects[i]).Option1.Split('x');
                                X = Convert.ToInt32(rowsCols[0], CultureInfo.InvariantCulture);
                                Y = Convert.ToInt32(rowsCols[1], CultureInfo.InvariantCulture);
                            }
                            if (TSPLLIB.TSPL_DMATRIX(buf, ref w, ref h,
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture),
                                                     0,
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture),
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture),
                                                     Y, X, content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.RSS:
                            if (TSPLLIB.TSPL_RSS(buf, ref w, ref h,
                                                 System.Text.Encoding.UTF8.GetBytes(((LabelBarcodeObjectStructure)Objects[i]).Option1),
                                                 Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                 Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture),
                                                 Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture),
                                                 Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.MaxiCode:
                            if (TSPLLIB.TSPL_MAXICODE(buf, ref w, ref h,
                                                      Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture),
                                                      Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                      Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture),
                                                      System.Text.Encoding.UTF8.GetBytes(((LabelBarcodeObjectStructure)Objects[i]).Option4), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        case (int)SupportedBarcode.PDF417:
                            // Column, row and ratio fall back to -1, 0 and 0 when their option is
                            // not an integer, instead of throwing. The remaining PDF417 options
                            // are parsed directly and must be integers.
                            int col = Global.IsNumeric_Int(((LabelBarcodeObjectStructure)Objects[i]).Option5) ? Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option5, CultureInfo.InvariantCulture) : -1;
                            int row = Global.IsNumeric_Int(((LabelBarcodeObjectStructure)Objects[i]).Option1) ? Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option1, CultureInfo.InvariantCulture) : 0;
                            int ratio = Global.IsNumeric_Int(((LabelBarcodeObjectStructure)Objects[i]).Option2) ? Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture) : 0;
                            if (TSPLLIB.TSPL_PDF417(buf, ref w, ref h,
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option3, CultureInfo.InvariantCulture),//xNarrowMul
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture),//width
                                                    col, row, ratio,
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option7, CultureInfo.InvariantCulture),//ecc
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option8, CultureInfo.InvariantCulture),//heightMul
                                                    Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option6, CultureInfo.InvariantCulture),//height
                                                    content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                        default:
                            // The TSPL type name for BarcodeType comes from TSPLBarcodeDatas.
                            // Option3 holds a narrow:wide pair, and both parts are multiplied by
                            // Option4; for example, "2:5" with Option4 2 passes 4 and 10. A value
                            // without a colon leaves option3[1] missing and throws
                            // IndexOutOfRangeException.
                            byte[] bcType = System.Text.Encoding.UTF8.GetBytes(global::Customized_Panel.MainView.Label.TSPLBarcodeDatas.get_tspl_barcode_type(((LabelBarcodeObjectStructure)Objects[i]).BarcodeType));
                            string[] option3 = ((LabelBarcodeObjectStructure)Objects[i]).Option3.Split(':');
                            if (TSPLLIB.TSPL_BARCODE(buf, ref w, ref h,
                                                     bcType,
                                                     Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option2, CultureInfo.InvariantCulture),
                                                     Convert.ToInt32((((LabelBarcodeObjectStructure)Objects[i]).Option1)),
                                                     Convert.ToInt32(option3[0], CultureInfo.InvariantCulture) * Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture),
                                                     Convert.ToInt32(option3[1], CultureInfo.InvariantCulture) * Convert.ToInt32(((LabelBarcodeObjectStructure)Objects[i]).Option4, CultureInfo.InvariantCulture), content) == 0)
                            {
                                bmp = TSPLLIB.MonoByteArray2Bitmap(buf, w, h);
                                buf = new byte[0];
                                GC.Collect();
                                if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("90"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("180"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (((LabelBarcodeObjectStructure)Objects[i]).Rotate.Equals("270"))
                                {
                                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                                Point p;
                                bmp = TSPLLIB.Trim_bmp(bmp, out p, true);
                            }
                            else
                            {
                                bmp = Properties.Resources.if_sign_error_299045;
                                buf = new byte[0];
                                GC.Collect();
                            }
                            break;
                    }
                    ((LabelBarcodeObjectStructure)Objects[i]).BitmapData = ImageTool.ImageToByte(bmp);
                    ((LabelBarcodeObjectStructure)Objects[i]).ObjectSize = bmp.Size.ToString();
                    // The bitmap's bytes and size are already stored in the barcode object, so it
                    // is disposed before the next object is handled.
                    bmp.Dispose();
                    GC.Collect();
                }
            }


            return;
        }
    }
}
