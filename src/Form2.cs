using System;
using System.Globalization;
using System.Windows.Forms;

namespace Work_schedule
{
    public partial class Form2 : Form
    {
        public static int TimeCtrl = 0; // 1 after a save, so Form1 reloads its list

        public Form2()
        {
            InitializeComponent();
            TimeCtrl = 0;
            // An unused slot shows "N/A" in the list and an empty field here.
            textBox1.Text = Form1.name == "N/A" ? "" : Form1.name;
            textBox2.Text = Form1.description == "N/A" ? "" : Form1.description;
            textBox3.Text = Form1.path == "N/A" ? "" : Form1.path;
            tabControl1.SelectedIndex = Form1.page;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form1 form1 = (Form1)this.Tag;
            // Form1.program is "NO.N"; the slot's values are named ProgramN...
            string key = "HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + Form1.program.Substring(3);
            string type = "day";
            string schedule = dateTimePicker1.Value.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);

            if (tabControl1.SelectedIndex == 1)
            {
                type = "week";
                schedule = "";
                foreach (CheckBox day in new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7 })
                {
                    if (day.Checked)
                        schedule += (schedule == "" ? "" : ",") + day.Text;
                }
                schedule += " " + dateTimePicker2.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
            }

            form1.SetReg(key, type, type.Length);
            form1.SetReg(key + "_name", textBox1.Text, textBox1.Text.Length);
            form1.SetReg(key + "_description", textBox2.Text, textBox2.Text.Length);
            form1.SetReg(key + "_path", textBox3.Text, textBox3.Text.Length);
            // Form1 shows _TD under "Next Scheduled Run Time" and ProgramNweek under "Day of execution".
            form1.SetReg(key + (type == "week" ? "week" : "_TD"), schedule, schedule.Length);

            TimeCtrl = 1;
            this.Close();
        }
    }
}
