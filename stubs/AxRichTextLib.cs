// Stand-in for the ActiveX interop library AxRichTextLib (the RichTextBox control); there is no COM
// here. AxRichTextBox is a Windows Forms RichTextBox. Only the members that CalvaLio uses.
namespace AxRichTextLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DRichTextEvents_KeyDownEvent { }
    public class DRichTextEvents_KeyPressEvent { }
    public class DRichTextEvents_KeyUpEvent { }
    public class DRichTextEvents_MouseDownEvent { }
    public class DRichTextEvents_MouseMoveEvent { }
    public class DRichTextEvents_MouseUpEvent { }
    public class DRichTextEvents_OLECompleteDragEvent { }
    public class DRichTextEvents_OLEDragDropEvent { }
    public class DRichTextEvents_OLEDragOverEvent { }
    public class DRichTextEvents_OLEGiveFeedbackEvent { }
    public class DRichTextEvents_OLESetDataEvent { }
    public class DRichTextEvents_OLEStartDragEvent { }
    public delegate void DRichTextEvents_KeyDownEventHandler(object sender, DRichTextEvents_KeyDownEvent e);
    public delegate void DRichTextEvents_KeyPressEventHandler(object sender, DRichTextEvents_KeyPressEvent e);
    public delegate void DRichTextEvents_KeyUpEventHandler(object sender, DRichTextEvents_KeyUpEvent e);
    public delegate void DRichTextEvents_MouseDownEventHandler(object sender, DRichTextEvents_MouseDownEvent e);
    public delegate void DRichTextEvents_MouseMoveEventHandler(object sender, DRichTextEvents_MouseMoveEvent e);
    public delegate void DRichTextEvents_MouseUpEventHandler(object sender, DRichTextEvents_MouseUpEvent e);
    public delegate void DRichTextEvents_OLECompleteDragEventHandler(object sender, DRichTextEvents_OLECompleteDragEvent e);
    public delegate void DRichTextEvents_OLEDragDropEventHandler(object sender, DRichTextEvents_OLEDragDropEvent e);
    public delegate void DRichTextEvents_OLEDragOverEventHandler(object sender, DRichTextEvents_OLEDragOverEvent e);
    public delegate void DRichTextEvents_OLEGiveFeedbackEventHandler(object sender, DRichTextEvents_OLEGiveFeedbackEvent e);
    public delegate void DRichTextEvents_OLESetDataEventHandler(object sender, DRichTextEvents_OLESetDataEvent e);
    public delegate void DRichTextEvents_OLEStartDragEventHandler(object sender, DRichTextEvents_OLEStartDragEvent e);

    /// <summary>
    /// A rich text box: SelBold, SelItalic and SelUnderline read and set that style on the
    /// selection (null when the selection mixes it). Change follows the text, SelChange the
    /// selection, ClickEvent a click and DblClick a double click.
    /// </summary>
    public class AxRichTextBox : RichTextBox, ISupportInitialize
    {
        private bool visiting;

        /// <summary>
        /// A state set here is only stored and never read, so properties saved in the designer
        /// never reach the box, whereas AxHost loads its OcxState into the ActiveX control;
        /// BeginInit and EndInit below do nothing either.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler Change;
        public event EventHandler SelChange;
        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        // Declared only: nothing raises them here.
        public event DRichTextEvents_KeyDownEventHandler KeyDownEvent;
        public event DRichTextEvents_KeyPressEventHandler KeyPressEvent;
        public event DRichTextEvents_KeyUpEventHandler KeyUpEvent;
        public event DRichTextEvents_MouseDownEventHandler MouseDownEvent;
        public event DRichTextEvents_MouseMoveEventHandler MouseMoveEvent;
        public event DRichTextEvents_MouseUpEventHandler MouseUpEvent;
        public event DRichTextEvents_OLECompleteDragEventHandler OLECompleteDrag;
        public event DRichTextEvents_OLEDragDropEventHandler OLEDragDrop;
        public event DRichTextEvents_OLEDragOverEventHandler OLEDragOver;
        public event DRichTextEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        public event DRichTextEvents_OLESetDataEventHandler OLESetData;
        public event DRichTextEvents_OLEStartDragEventHandler OLEStartDrag;

        public object SelBold { get { return this.GetStyle(FontStyle.Bold); } set { this.SetStyle(FontStyle.Bold, value); } }
        public object SelItalic { get { return this.GetStyle(FontStyle.Italic); } set { this.SetStyle(FontStyle.Italic, value); } }
        public object SelUnderline { get { return this.GetStyle(FontStyle.Underline); } set { this.SetStyle(FontStyle.Underline, value); } }

        /// <summary>True or false when every character of the selection agrees, else null.</summary>
        private object GetStyle(FontStyle style)
        {
            bool? all = null;
            bool mixed = false;
            this.VisitSelection(font =>
            {
                bool has = (font.Style & style) != 0;
                mixed |= all.HasValue && all.Value != has;
                all = has;
                return font;
            });
            return mixed ? null : (object)all.GetValueOrDefault();
        }
        private void SetStyle(FontStyle style, object value)
        {
            bool on = Convert.ToBoolean(value);
            this.VisitSelection(font => new Font(font, on ? font.Style | style : font.Style & ~style));
        }
        /// <summary>
        /// Hands the font of each selected character (of the caret when nothing is selected) to
        /// visit and gives the character the font it returns; the selection is kept.
        /// </summary>
        private void VisitSelection(Func<Font, Font> visit)
        {
            int start = this.SelectionStart;
            int length = this.SelectionLength;
            if (length == 0)
            {
                this.SelectionFont = visit(this.SelectionFont ?? this.Font);
                return;
            }
            this.visiting = true;
            try
            {
                for (int i = start; i < start + length; i++)
                {
                    this.Select(i, 1);
                    Font font = this.SelectionFont ?? this.Font;
                    Font next = visit(font);
                    if (next != font)
                        this.SelectionFont = next;
                }
                this.Select(start, length);
            }
            finally
            {
                this.visiting = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Change?.Invoke(this, e);
        }
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!this.visiting)
                this.SelChange?.Invoke(this, e);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.ClickEvent?.Invoke(this, e);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            this.DblClick?.Invoke(this, e);
        }
    }
}
