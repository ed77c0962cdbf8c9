namespace Customized_Panel
{
    partial class Global
    {
        /// <summary>
        /// The drag directions stored in ShapeObjectStructure.MouseVector (see
        /// DoubleBufferedPanel.GetMouseVector): 1 up, 2 up-right, 3 right, 4 down-right, 5 down,
        /// 6 down-left, 7 left, 8 up-left.
        /// </summary>
        public const int PenVec1 = (int)Global_Data.MouseVector.UP;
        public const int PenVec2 = (int)Global_Data.MouseVector.RightUP;
        public const int PenVec3 = (int)Global_Data.MouseVector.RIGHT;
        public const int PenVec4 = (int)Global_Data.MouseVector.RightDOWN;
        public const int PenVec5 = (int)Global_Data.MouseVector.DOWN;
        public const int PenVec6 = (int)Global_Data.MouseVector.LeftDOWN;
        public const int PenVec7 = (int)Global_Data.MouseVector.LEFT;
        public const int PenVec8 = (int)Global_Data.MouseVector.LeftUP;
    }
}
