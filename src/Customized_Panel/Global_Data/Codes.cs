// Code lists that callers reach under several names. Every list here is an alias of one that
// Global.cs already declares, so the numbers stay the ones stored in saved .tsa files:
// the toolbox codes of Global.PanelToolBoxObjectType (ToolBoxObjectStructure.ToolBoxObjectType),
// the button image codes of Global.PanelButtonImageMode (ToolBoxObjectStructure.ButtonImageMode)
// and the undo description codes of Global.StateDescription.
namespace Customized_Panel
{
    partial class Global
    {
        /// <summary>
        /// Event types of a compound event, compared with ToolBoxObjectType.
        /// </summary>
        public enum Object_Type
        {
            EXIT = (int)PanelToolBoxObjectType.Exit,
            SWITCH_PANEL = (int)PanelToolBoxObjectType.SwitchPanel,
            INPUT_TEXT = (int)PanelToolBoxObjectType.InputVariable,
            COMBO_BOX = (int)PanelToolBoxObjectType.MenuList,
            INITIAL_TEXT = (int)PanelToolBoxObjectType.SetVariable,
            IN_DE_VAR = (int)PanelToolBoxObjectType.IncreaseDecreaseValue,
            PRINT_LABEL = (int)PanelToolBoxObjectType.PrintLabel,
            TSPL_COMMAND = (int)PanelToolBoxObjectType.TSPLCommand,
            QUERY_DATABASE = (int)PanelToolBoxObjectType.QueryDB,
            LOOP_START = (int)PanelToolBoxObjectType.LoopStart,
            LOOP_END = (int)PanelToolBoxObjectType.LoopEnd
        }
    }
}

namespace Customized_Panel.Global_Data.ObjectStructure
{
    public partial class ToolBoxObjectStructure
    {
        /// <summary>
        /// Values assigned to ToolBoxObjectType when a toolbox item is dropped on a panel.
        /// </summary>
        public static class ToolBoxObjectTypes
        {
            public const int PressExit = (int)Global.PanelToolBoxObjectType.Exit;
            public const int PressSwitchPanel = (int)Global.PanelToolBoxObjectType.SwitchPanel;
            public const int InputVariable = (int)Global.PanelToolBoxObjectType.InputVariable;
            public const int MenuList = (int)Global.PanelToolBoxObjectType.MenuList;
            public const int PressSetVariable = (int)Global.PanelToolBoxObjectType.SetVariable;
            public const int PressIncreaseDecreaseValue = (int)Global.PanelToolBoxObjectType.IncreaseDecreaseValue;
            public const int DisplayVariable = (int)Global.PanelToolBoxObjectType.DisplayVariable;
            public const int ImageBox = (int)Global.PanelToolBoxObjectType.ImageBox;
            public const int PrintLabel = (int)Global.PanelToolBoxObjectType.PrintLabel;
            public const int TSPLCommand = (int)Global.PanelToolBoxObjectType.TSPLCommand;
            public const int Calibration = (int)Global.PanelToolBoxObjectType.Calibration;
            public const int Speed = (int)Global.PanelToolBoxObjectType.Speed;
            public const int Density = (int)Global.PanelToolBoxObjectType.Density;
            public const int Direction = (int)Global.PanelToolBoxObjectType.Direction;
            public const int Country = (int)Global.PanelToolBoxObjectType.Country;
            public const int CodePage = (int)Global.PanelToolBoxObjectType.CodePage;
            public const int PrintMode = (int)Global.PanelToolBoxObjectType.PrintMode;
            public const int PressCompound = (int)Global.PanelToolBoxObjectType.CompoundEvent;
            public const int QueryDatabase = (int)Global.PanelToolBoxObjectType.QueryDB;
        }
    }
}

namespace Customized_Panel.Global_Data
{
    /// <summary>
    /// ToolBoxObjectType values as the touch event editor names them.
    /// </summary>
    public enum PanelObjectType
    {
        Exit = (int)Global.PanelToolBoxObjectType.Exit,
        SwitchPanel = (int)Global.PanelToolBoxObjectType.SwitchPanel,
        InputVariable = (int)Global.PanelToolBoxObjectType.InputVariable,
        ComboBox = (int)Global.PanelToolBoxObjectType.MenuList,
        InitTextBox = (int)Global.PanelToolBoxObjectType.SetVariable,
        IncreaseDecrease = (int)Global.PanelToolBoxObjectType.IncreaseDecreaseValue,
        DisplayTextBox = (int)Global.PanelToolBoxObjectType.DisplayVariable,
        ImageBox = (int)Global.PanelToolBoxObjectType.ImageBox,
        PrintLabel = (int)Global.PanelToolBoxObjectType.PrintLabel,
        TSPLCommand = (int)Global.PanelToolBoxObjectType.TSPLCommand,
        Calibration = (int)Global.PanelToolBoxObjectType.Calibration,
        Speed = (int)Global.PanelToolBoxObjectType.Speed,
        Density = (int)Global.PanelToolBoxObjectType.Density,
        Direction = (int)Global.PanelToolBoxObjectType.Direction,
        Country = (int)Global.PanelToolBoxObjectType.Country,
        CodePage = (int)Global.PanelToolBoxObjectType.CodePage,
        PrintMode = (int)Global.PanelToolBoxObjectType.PrintMode,
        CompoundEvent = (int)Global.PanelToolBoxObjectType.CompoundEvent,
        QueryDatabase = (int)Global.PanelToolBoxObjectType.QueryDB
    }

    /// <summary>
    /// ButtonImageMode values as the touch event editor names them: an editable text button, a
    /// transparent button, a button showing a loaded picture, and an image box.
    /// </summary>
    public static class ImageMode
    {
        public const int Editable = (int)Global.PanelButtonImageMode.TextBoxMode;
        public const int Transparent = (int)Global.PanelButtonImageMode.TransparentMode;
        public const int LoadImage = (int)Global.PanelButtonImageMode.ImageMode;
        public const int ImageBox = (int)Global.PanelButtonImageMode.ImageBoxMode;
    }

    /// <summary>
    /// ButtonImageMode values as the canvas painting names them. TEXTONLY is the editable text
    /// button, IMAGE the transparent one (blue marker), IMAGEOVERTEXT the loaded picture drawn over
    /// the button, and IMAGEANDTEXT the image box (red marker).
    /// </summary>
    public static class ToolStripItemImageMode
    {
        public const int TEXTONLY = ImageMode.Editable;
        public const int IMAGE = ImageMode.Transparent;
        public const int IMAGEOVERTEXT = ImageMode.LoadImage;
        public const int IMAGEANDTEXT = ImageMode.ImageBox;
    }

    /// <summary>
    /// TextContentResource values as the canvas names them: 4 is the image menu source (see
    /// ViewObject.GetTooltipContentSourceColor).
    /// </summary>
    public enum ViewObjectTooltipContentSourceMode
    {
        IMAGE_SOURCE = 4
    }

    /// <summary>
    /// Undo description recorded when an object's editor opens.
    /// </summary>
    public enum UndoRedoMethod
    {
        Edit = (int)Global.StateDescription.ModifyObject
    }

    public class StateStructure
    {
        /// <summary>
        /// Undo description recorded when a shape edit is confirmed.
        /// </summary>
        public enum State
        {
            EditShape = (int)Global.StateDescription.ModifyObject
        }
    }
}
