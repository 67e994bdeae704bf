// Stand-in for the commercial control suite's report renderer, not the vendor's code: ShowPreview raises the
// three area events, collects the bricks they draw and shows their text with the linked grid's rows in a plain
// modal window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Center }

    public enum PageInfo { None, NumberOfTotal }

    public class PrintingSystem { }

    public class PageInfoBrick
    {
        public RectangleF Rect { get; set; }
        public float BorderWidth { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public BrickAlignment Alignment { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; }

        // The preview is one page, so "page of total" is 1 of 1.
        internal string Text
        {
            get { return PageInfo == PageInfo.NumberOfTotal ? string.Format(Format, 1, 1) : Format; }
        }
    }

    public class BrickGraphics
    {
        internal readonly List<string> Lines = new List<string>();

        public void DrawBrick(PageInfoBrick brick)
        {
            // Only the text is kept: the brick's rectangle, font, colours, border and alignment
            // are ignored, while the real renderer draws with them.
            Lines.Add(brick.Text);
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem) { }

        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;
        public event CreateAreaEventHandler CreateReportFooterArea;

        public IComponent Component { get; set; }
        public bool Landscape { get; set; }

        public void ShowPreview()
        {
            BrickGraphics graph = new BrickGraphics();
            CreateAreaEventArgs args = new CreateAreaEventArgs(graph);
            if (CreateMarginalHeaderArea != null) CreateMarginalHeaderArea(this, args);
            GridControl grid = Component as GridControl;
            if (grid != null) graph.Lines.AddRange(grid.PrintLines());
            if (CreateReportFooterArea != null) CreateReportFooterArea(this, args);
            if (CreateMarginalFooterArea != null) CreateMarginalFooterArea(this, args);

            // Landscape only picks the window size, and the PrintingSystem given to the link is
            // not used at all.
            using (Form preview = new Form { Text = "Baskı Önizleme", Size = Landscape ? new Size(1100, 700) : new Size(800, 1000) })
            {
                TextBox text = new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    WordWrap = false,
                    ScrollBars = ScrollBars.Both,
                    Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 9),
                    Text = string.Join(Environment.NewLine, graph.Lines)
                };
                preview.Controls.Add(text);
                preview.Shown += delegate { text.Select(0, 0); };
                preview.ShowDialog();
            }
        }
    }
}
