// Stand-in for netDxf (not served by the package registry): text style, font style and layer.
using System;

namespace netDxf.Tables
{
    [Flags]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
    }

    public class TextStyle
    {
        private static readonly TextStyle standard = new TextStyle("STANDARD");

        public TextStyle(string name)
        {
            Name = name;
        }

        /// <summary>
        /// One shared instance: a change to it shows in every text that uses it.
        /// </summary>
        public static TextStyle Default => standard;

        public string Name { get; }

        public FontStyle FontStyle { get; set; }
    }

    public class Layer
    {
        public Layer(string name)
        {
            Name = name;
        }

        public static Layer Default => new Layer("0");

        public string Name { get; }
    }
}
