// Stands in for Unity's UnityEngine.UI.Text: a UI label.
namespace UnityEngine.UI
{
    public class Text : Graphic
    {
        private string Text_Reference = "";

        public string text
        {
            get { return Text_Reference; }
            set { Text_Reference = value; }
        }
    }
}
