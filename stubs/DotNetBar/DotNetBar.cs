// DevComponents DotNetBar 的替代品（NuGet 上没有）：用标准 WinForms 控件实现本项目用到的类型和成员。
// Bar 把它的项显示为工具条（有子项的显示为下拉菜单），点击时触发项的 Click；PanelEx 是面板；LabelX 是带图片的标签。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum eColorSchemePart { PanelBackground, ItemBackground, PanelBorder, PanelText }

    public class Office2007Form : Form { }

    public class ItemCollection : List<BaseItem> { }

    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public ItemCollection SubItems { get; } = new ItemCollection();
        public event EventHandler Click;

        //生成显示用的工具条项
        internal ToolStripItem CreateStripItem(bool topLevel)
        {
            ToolStripItem item;
            if (SubItems.Count > 0)
            {
                ToolStripDropDownItem dropDown = topLevel ? (ToolStripDropDownItem)new ToolStripDropDownButton { ShowDropDownArrow = false } : new ToolStripMenuItem();
                foreach (BaseItem sub in SubItems) dropDown.DropDownItems.Add(sub.CreateStripItem(false));
                item = dropDown;
            }
            else
            {
                item = topLevel ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
                item.Image = Image;
            }
            item.Name = Name;
            item.Text = Text;
            item.AutoToolTip = false;
            item.ToolTipText = Tooltip;
            item.Visible = Visible;
            // 工具条上带图片的按钮只显示图片
            if (topLevel && Image != null) item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            item.Click += (s, e) => { if (Click != null) Click(this, e); };
            return item;
        }
    }

    public class ButtonItem : BaseItem { }

    public class Bar : ToolStrip, ISupportInitialize
    {
        public new ItemCollection Items { get; } = new ItemCollection();
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            base.Items.Clear();
            foreach (BaseItem item in Items) base.Items.Add(item.CreateStripItem(true));
        }
    }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// In this stub Style only stores values and nothing paints from it, whereas DotNetBar's
        /// PanelEx draws its background, border and text colours from Style.
        /// </summary>
        public ElementStyle Style { get; } = new ElementStyle();
    }

    public class LabelX : Label
    {
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
