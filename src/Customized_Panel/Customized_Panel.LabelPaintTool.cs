namespace Customized_Panel
{
    public partial class Customized_Panel : System.Windows.Forms.Form
    {
        //畫圖片工具雙擊, ex:畫圓,在圖片上按下數次,圖片上會有數個圓,
        //                   改為雙擊時滑鼠一次,圖片就加入一個圓
        //=======================畫圖工具變數=======================//

        /// <summary>
        /// A second, independent set of outline and fill settings; changing these never alters the
        /// unsuffixed fields (Customized_PanelUI.cs), and both sets start as a 1-pixel black unfilled outline.
        /// </summary>
        public static System.Drawing.Color PenBorderColor_L = System.Drawing.Color.Black;   //畫筆外框色
        public static int PenBorderWidth_L = 1;                                              //畫筆外框線寬
        public static bool BrushIsFill_L = false;                                            //是否為填滿色
        public static System.Drawing.Color BrushFillColor_L = System.Drawing.Color.Black;    //標靶填充色


    }
}
