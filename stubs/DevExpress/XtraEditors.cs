// Stand-in for the commercial control suite's editors: only the types and members that the forms use, each on
// the Windows Forms control closest to it. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The style is only stored; the drawn border is always FixedSingle, whatever is set,
        /// unlike the vendor's control.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            // Appearance colours take effect only here, so changes made after EndInit are not
            // shown; the vendor's control applies them at once.
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Maximum = decimal.MaxValue;
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }

        // A count above MaxValue is refused when the editor is left: the last accepted value comes back
        // instead of being clamped.
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal typed;
            if (decimal.TryParse(Text, out typed) && typed > Maximum)
            {
                UserEdit = false;
                UpdateEditText();
            }
            base.OnValidating(e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum BorderStyles { Flat }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped, and Buttons are never drawn.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public int MaxLength
        {
            get { return owner.MaxLength; }
            set { owner.MaxLength = value; }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        private readonly NumericUpDown owner;

        public RepositoryItemSpinEdit(NumericUpDown owner)
        {
            this.owner = owner;
        }

        public MaskProperties Mask { get; } = new MaskProperties();

        public bool IsFloatValue
        {
            get { return owner.DecimalPlaces > 0; }
            // True gives exactly two decimal places, and Mask.EditMask is never applied, while the
            // vendor's editor formats input by its mask.
            set { owner.DecimalPlaces = value ? 2 : 0; }
        }

        public decimal MaxValue
        {
            get { return owner.Maximum; }
            set { owner.Maximum = value; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public string NullText { get; set; }
    }
}
