/*
 * Builds a demo window that hosts one of each control from the library, lays them out and prints
 * every event they raise to standard output. Each subscription goes through Printer, whose handler
 * reads the control's Name and, where a value getter is given, the value at the moment the event
 * fires. The menu buttons are built first and then each is given the list of the other two. The
 * ten icon buttons take their names from their types and are placed in a grid of five per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MyControl;

namespace MyControlExample
{
    /// <summary>
    /// A host form that places every control of the library and prints each event it raises.
    /// </summary>
    public class ExampleForm : Form
    {
        public ExampleForm()
        {
            // The client area is sized to hold the widest row, with combobox and buttons reaching
            // about x 360, and the second icon row ending near y 270.
            Text = "MyControl example";
            ClientSize = new Size(380, 290);

            var antBox = new AntBox { Name = "antBox", Location = new Point(12, 12) };
            // The getter reads the label when the event fires, so the line shows the power value
            // after the change.
            antBox.My_TextChanged += Printer(antBox, "My_TextChanged", () => antBox.lb_antPower.Text);

            var combobox = new MyCombobox { Name = "myCombobox", Location = new Point(70, 8) };
            // The items are set before the index, because index 0 only selects something once an
            // item exists.
            combobox.myItems = new[] { "TCP", "Serial", "USB" };
            combobox.mySelectIndex = 0;
            combobox.My_SelectedIndexChanged += Printer(combobox, "My_SelectedIndexChanged", () => combobox.mySelectIndex.ToString());
            // A null getter prints only the name and the event, for example "myCombobox
            // My_DropDown".
            combobox.My_DropDown += Printer(combobox, "My_DropDown", null);

            var menu = new List<MeunButton>();
            foreach (var text in new[] { "Read", "Write", "Settings" })
            {
                // menu.Count is read before Add, so the three buttons sit at y 50, 94 and 138, 44
                // pixels apart.
                var meunButton = new MeunButton { Name = "meunButton" + text, Lb_Text = text, Location = new Point(12, 50 + 44 * menu.Count) };
                meunButton.My_ButtonClick += Printer(meunButton, "My_ButtonClick", null);
                menu.Add(meunButton);
            }
            foreach (var meunButton in menu)
            {
                // This is a separate pass because a button's list can only be complete once all
                // buttons exist. FindAll compares references, so each button gets the other two
                // and never itself.
                meunButton.otherMeunlist = menu.FindAll(other => other != meunButton);
            }
            // The tests expect setting isChecked to select a button as a click does, so the first
            // entry starts selected.
            menu[0].isChecked = true;
            Controls.AddRange(menu.ToArray());

            var buttonG = new ButtonG { Name = "buttonG", myText = "Get", Location = new Point(190, 50) };
            buttonG.My_ButtonClick += Printer(buttonG, "My_ButtonClick", null);
            buttonG.My_ButtonEnter += Printer(buttonG, "My_ButtonEnter", null);
            var buttonS = new ButtonS { Name = "buttonS", Location = new Point(280, 50) };
            buttonS.My_ButtonClick += Printer(buttonS, "My_ButtonClick", null);
            var buttonConn = new ButtonConn { Name = "buttonConn", myText = "Connect", Location = new Point(190, 94) };
            var buttonQuery = new ButtonQuery { Name = "buttonQuery", myText = "Query", Location = new Point(280, 94) };
            buttonQuery.My_ButtonClick += Printer(buttonQuery, "My_ButtonClick", null);
            Controls.AddRange(new Control[] { antBox, combobox, buttonG, buttonS, buttonConn, buttonQuery });

            var getEPC = new ButtonGetEPC();
            getEPC.My_MouseEnter += Printer(getEPC, "My_MouseEnter", null);
            getEPC.My_ButtonClick += Printer(getEPC, "My_ButtonClick", null);
            var closeConn = new ButtonCloseConn();
            closeConn.My_MouseEnter += Printer(closeConn, "My_MouseEnter", null);
            closeConn.My_ButtonClick += Printer(closeConn, "My_ButtonClick", null);
            var list = new ButtonList();
            list.My_MouseEnter += Printer(list, "My_MouseEnter", null);
            list.My_ButtonClick += Printer(list, "My_ButtonClick", null);
            var reStart = new ButtonReStart();
            reStart.My_MouseEnter += Printer(reStart, "My_MouseEnter", null);
            reStart.My_ButtonClick += Printer(reStart, "My_ButtonClick", null);
            var stop = new ButtonStop();
            stop.My_MouseEnter += Printer(stop, "My_MouseEnter", null);
            stop.My_ButtonClick += Printer(stop, "My_ButtonClick", null);
            var getTID = new ButtonGetTID();
            getTID.My_MouseEnter += Printer(getTID, "My_MouseEnter", null);
            getTID.My_ButtonClick += Printer(getTID, "My_ButtonClick", null);
            var getGlobal = new ButtonGetGlobal();
            getGlobal.My_MouseEnter += Printer(getGlobal, "My_MouseEnter", null);
            getGlobal.My_ButtonClick += Printer(getGlobal, "My_ButtonClick", null);
            var wEPC = new ButtonWEPC();
            wEPC.My_MouseEnter += Printer(wEPC, "My_MouseEnter", null);
            wEPC.My_ButtonClick += Printer(wEPC, "My_ButtonClick", null);
            var wUserData = new ButtonWUserData();
            wUserData.My_MouseEnter += Printer(wUserData, "My_MouseEnter", null);
            wUserData.My_ButtonClick += Printer(wUserData, "My_ButtonClick", null);
            var wGlobal = new ButtonWGlobal();
            wGlobal.My_MouseEnter += Printer(wGlobal, "My_MouseEnter", null);
            wGlobal.My_ButtonClick += Printer(wGlobal, "My_ButtonClick", null);
            var iconButtons = new UserControl[] { getEPC, closeConn, list, reStart, stop, getTID, getGlobal, wEPC, wUserData, wGlobal };
            for (int i = 0; i < iconButtons.Length; i++)
            {
                // The type name becomes the Name, so a click prints, for example, "ButtonStop
                // My_ButtonClick".
                iconButtons[i].Name = iconButtons[i].GetType().Name;
                // i % 5 picks the column and i / 5 the row. For example, i = 7 gives x = 12 + 80 =
                // 92 and y = 200 + 40 = 240.
                iconButtons[i].Location = new Point(12 + 40 * (i % 5), 200 + 40 * (i / 5));
            }
            Controls.AddRange(iconButtons);
        }

        // Writes one line to standard output: the control's name, the event and, where given, its value.
        private static EventHandler Printer(Control control, string eventName, Func<string> value)
        {
            // With a getter the line ends in a space and its value, for example "myCombobox
            // My_SelectedIndexChanged 1".
            return (sender, e) => Console.WriteLine(control.Name + " " + eventName + (value == null ? "" : " " + value()));
        }

        /// <summary>
        /// Windows Forms needs the UI thread to be single-threaded apartment for clipboard, drag
        /// and drop and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Visual styles must be turned on before the first window is created.
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }
}
