/*
 * Wraps a docked, owner-drawn drop-down list together with a narrow strip panel kept near its
 * right edge. It exposes the items as strings and the selected index, and re-raises the list's
 * selection and drop-down events with this control as sender.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MyControl
{
    public partial class MyCombobox : UserControl
    {
        public MyCombobox()
        {
            InitializeComponent();
        }
        [Category("自定义属性"), Description("用户控件里面的Combobox的数据集")]
        public string[] myItems
        {
            get
            {
                // An empty list gives null rather than an empty array; items come back through
                // ToString, so non-string items added directly to combobox_1 read as their text.
                if (combobox_1.Items.Count > 0)
                {
                    string[] strAry = new string[combobox_1.Items.Count];
                    for (int i = 0; i < combobox_1.Items.Count; i++)
                    {
                        strAry[i] = combobox_1.Items[i].ToString();
                    }
                    return strAry;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Replaces all items; null leaves the list empty.
                combobox_1.Items.Clear();
                if (value != null)
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        combobox_1.Items.Add(value[i]);
                    }
                }
            }
        }

        [Category("自定义属性"), Description("用户控件里面的Combobox的选中索引")]
        public int mySelectIndex
        {
            get
            {
                return combobox_1.SelectedIndex;
            }
            set
            {
                // Passed straight through, so ComboBox's own range rule applies: -1 clears the
                // selection and values outside the items throw.
                combobox_1.SelectedIndex = value;
            }
        }



        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]

        [Category("自定义事件"), Description("下拉框值改变事件")]
        public event EventHandler My_SelectedIndexChanged;

        private void combobox_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (My_SelectedIndexChanged != null)
            {
                My_SelectedIndexChanged(this, e);
            }
        }


        private void combobox_1_SizeChanged(object sender, EventArgs e)
        {
            System.Drawing.Point temp = panel2.Location;
            // Tracks this control's width: at 150 the strip sits at X 130 as in the designer;
            // widths under 20 pin it at 0.
            temp.X = this.Width - 20;
            if (temp.X < 0)
            {
                temp.X = 0;
            }
            panel2.Location = temp;
        }

        [Category("自定义事件"), Description("下拉框展示事件")]
        public event EventHandler My_DropDown;

        private void combobox_1_DropDown(object sender, EventArgs e)
        {
            if (My_DropDown != null)
            {
                My_DropDown(this, e);
            }
        }
    }
}
