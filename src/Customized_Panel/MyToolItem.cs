namespace Customized_Panel
{
    /// <summary>
    /// Toolbox entry carrying a fixed English key in Tag, which the drop handler uses to tell the
    /// items apart (Text is translated).
    /// </summary>
    public class MyToolItem : dravaTor.Controls.ToolItem
    {
        public string Tag { get; set; }
    }
}
