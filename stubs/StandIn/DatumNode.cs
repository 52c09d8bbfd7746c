// Part of the engine stand-in (stubs/): not engine code.
// A datum of the stand-in's job model: its kind, symbolic name and value (a Buffer's is its size
// text; a Point, Line, Rect, Angle, Area, Distance or Parabola holds numbers between commas; a
// BlobTree or DMRResults holds a table: rows between semicolons, the first of column names), and a
// reference to
// another datum, whose value it then gives. A CamDef datum holds the camera of each channel,
// chosen from the stand-in's camera list (Engine.Cameras).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dortevan.Steps;

namespace Dortevan.StandIn
{
    public class DatumNode : Node
    {
        static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            { "CamDef", typeof(CamDefDm) },
            { "Buffer", typeof(BufferDm) },
            { "Point", typeof(PointDm) },
            { "Line", typeof(LineDm) },
        };
        object value;
        DatumNode reference;

        public DatumNode(string kind, string name) : base(kind, name)
        {
        }

        public static DatumNode Make(string kind, string name, string text)
        {
            Type[] ifaces = Kinds.TryGetValue(kind, out Type t) ? new[] { t, typeof(Datum) } : new[] { typeof(Datum) };
            var datum = (DatumNode)Implement.New(kind == "CamDef" ? typeof(CamDefNode) : typeof(DatumNode), ifaces, kind, name);
            datum.Parse(text);
            return datum;
        }

        protected virtual void Parse(string text)
        {
            value = ParseValue(Kind, text);
        }

        /// <summary>A value of a datum kind from its text in a job or report file.</summary>
        public static object ParseValue(string kind, string text)
        {
            switch (kind)
            {
                case "Status": return bool.Parse(text);
                case "Int": return int.Parse(text, CultureInfo.InvariantCulture);
                case "Double": return double.Parse(text, CultureInfo.InvariantCulture);
                case "String": case "Buffer": return text;
                case "Point": case "Line": case "Rect": case "Angle": case "Area": case "Distance": case "Parabola":
                    return text.Split(',').Select(v => (object)double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                case "BlobTree": case "DMRResults":
                    return Table(text);
                default: throw new FormatException("Unknown datum kind " + kind);
            }
        }

        public virtual DatumNode Copy()
        {
            DatumNode copy = Make(Kind, Name, Text);
            copy.reference = reference;
            return copy;
        }

        protected virtual string Text
        {
            get { return Format(value); }
        }

        /// <summary>
        /// A value as the job and report files write it: numbers of an array between commas, and
        /// the rows of a table between semicolons.
        /// </summary>
        public static string Format(object value)
        {
            if (value is object[,] table)
                return string.Join("; ", Enumerable.Range(0, table.GetLength(0)).Select(r =>
                    string.Join(",", Enumerable.Range(0, table.GetLength(1)).Select(c => Format(table[r, c])))));
            return value is object[] array ? string.Join(",", array.Select(Format)) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A table: rows between semicolons (the first holds the column names), fields between commas.</summary>
        public static object[,] Table(string text)
        {
            string[][] rows = text.Split(';').Select(r => r.Split(',').Select(f => f.Trim()).ToArray()).ToArray();
            var table = new object[rows.Length, rows[0].Length];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[0].Length; c++)
                    table[r, c] = r == 0 ? rows[r][c] : Field(rows[r][c]);
            return table;
        }

        static object Field(string text)
        {
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
                return i;
            if (bool.TryParse(text, out bool b))
                return b;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                return d;
            return text;
        }

        public virtual string Type
        {
            get { return "Datum." + Kind + ".1"; }
        }

        public virtual string NameSym
        {
            get { return Name; }
        }

        /// <summary>Its step's symbolic name and its own: the path a report's record gives it.</summary>
        public string Path
        {
            get { return Owner.SymName + "." + Name; }
        }

        /// <summary>A Buffer's size from its value "WxH".</summary>
        public virtual short BufferWidth
        {
            get { return Kind == "Buffer" ? short.Parse(((string)Value).Split('x')[0]) : (short)0; }
        }

        public virtual short BufferHeight
        {
            get { return Kind == "Buffer" ? short.Parse(((string)Value).Split('x')[1]) : (short)0; }
        }

        /// <summary>Renders a buffer, as a grey field with its size, on the surface of hdc.</summary>
        public virtual void Render(int hdc, int x, int y, int w, int h, bool bDrawMetafile, int Opacity, EnumChannelFormat imageChannel)
        {
            System.Drawing.Graphics g = RenderContext.Surface(hdc);
            g.FillRectangle(System.Drawing.Brushes.Gray, x, y, w, h);
            g.DrawString((string)Value, System.Drawing.SystemFonts.DefaultFont, System.Drawing.Brushes.White, x + 4, y + 4);
        }

        /// <summary>How many numbers the value holds: a point's x, y, angle and scale; a line's a, b, c.</summary>
        public virtual int NumScalars
        {
            get { return Value is object[] array ? array.Length : Kind == "Point" ? 4 : Kind == "Line" ? 3 : 1; }
        }

        public virtual object Value
        {
            get { return reference != null ? reference.Value : value; }
            set { this.value = value; }
        }

        public virtual IDatum get_Reference(int followRefLinks)
        {
            return reference as IDatum;
        }

        public virtual void set_Reference(int followRefLinks, IDatum ppVal)
        {
            reference = (DatumNode)ppVal;
        }
    }

    public class CamDefNode : DatumNode
    {
        /// <summary>The camera saved in the job for each channel, and the one chosen now.</summary>
        string[] saved, chosen;

        public CamDefNode(string kind, string name) : base(kind, name)
        {
        }

        protected override void Parse(string text)
        {
            saved = text.Split(';').Select(c => c.Trim()).ToArray();
            chosen = saved.Select(c => Camera(c) != null ? c : "").ToArray();
        }

        protected override string Text
        {
            get { return string.Join(";", saved); }
        }

        public virtual int MaxCameraChannels
        {
            get { return saved.Length; }
        }

        public virtual object AvailCameras
        {
            get { return Engine.Cameras.Select(c => (object)c.Name).ToArray(); }
        }

        public virtual string LastSavedCamDef(int nChannel)
        {
            return saved[nChannel];
        }

        public virtual bool LastSavedCamDefWasFound(int nChannel)
        {
            return nChannel < saved.Length && Camera(saved[nChannel]) != null;
        }

        public virtual string get_Camera(int nChannel)
        {
            return chosen[nChannel];
        }

        public virtual void ChannelSelect(int nChannel, string bszCameraName, int BufPoolCount)
        {
            if (Camera(bszCameraName) == null)
                throw new ArgumentException("No camera " + bszCameraName);
            chosen[nChannel] = bszCameraName;
        }

        public virtual int DigTypeForCamera(string bszCamera)
        {
            return Camera(bszCamera)?.Digitizer ?? 0;
        }

        public virtual int ImageWidthForCamera(string bszCamera)
        {
            return Camera(bszCamera)?.Width ?? 0;
        }

        public virtual int ImageHeightForCamera(string bszCamera)
        {
            return Camera(bszCamera)?.Height ?? 0;
        }

        static Engine.Camera Camera(string name)
        {
            return Engine.Cameras.FirstOrDefault(c => c.Name == name);
        }
    }
}
