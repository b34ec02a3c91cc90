// Stand-in for Unity's UI package (UnityEngine.UI): the graphics keep their text and colour.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Image : Graphic
    {
    }

    public class InputField : Behaviour
    {
        public string text { get; set; } = "";
    }
}
