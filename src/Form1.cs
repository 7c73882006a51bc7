/*
 * Shows up to ten scheduled programs, stored under HKEY_LOCAL_MACHINE\Work_Schedule, as numbered
 * rows in a checkbox list and lets the user enable, disable or edit them. Each slot N keeps its
 * values under names built from "ProgramN" plus a suffix, read and written through the PAC_Reg
 * wrappers below. One-shot timers drive the flow: timer1 fills the list, activating a row opens
 * Form2 modally, and timer2 then reloads the list when Form2.TimeCtrl is 1. Checking or unchecking
 * a row writes or removes the slot's _Enable value, and timer3 undoes a check placed on an empty
 * slot.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using PACNET;

namespace Work_schedule
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These statics hold the activated row's text so that Form2 can read them while it is
        /// open.
        /// </summary>
        public static string program = "";
        public static string name = "";
        public static string description = "";
        public static string path = "";
        public static string time = "";

        private int TimeCtrl=0;
        private int checkNumber = 0;

        /// <summary>
        /// Set from the slot's schedule type just before Form2 opens.
        /// </summary>
        public static int page=0; //page==1 => Week, page==0 => Time/day of month
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns a 256-space buffer after PAC_Reg.RegGetString has run on it. Callers strip "\0"
        /// and trailing spaces. The size passed is Length shifted left by two, so 128 becomes 512.
        /// </summary>
        string GetReg(string KeyName, int Length)
        {
            string s = new string(' ', 256);
            PAC_Reg.RegGetString(KeyName, s, (UInt32)(Length << 2));
            return s;
        }

        UInt32 GetReg(string KeyName)
        {
            return PAC_Reg.RegGetDWORD(KeyName);
        }


        /// <summary>
        /// The size is Length shifted left by two. For "Disable" that is 7 &lt;&lt; 2 = 28.
        /// </summary>
        internal void SetReg(string KeyName, string assignStr, int Length)
        {
            PAC_Reg.RegSetString(KeyName, assignStr, (UInt32)(Length << 2));
        }

        void SetReg(string KeyName, UInt32 Val)
        {
            PAC_Reg.RegSetDWORD(KeyName, Val);
        }


        Boolean FindReg(string KeyName)
        {
            return PAC_Reg.RegKeyExist(KeyName);
        }

        /// <summary>
        /// The designer enables timer1 with a 10 ms interval, so this runs shortly after start.
        /// ReadAutoExecution switches timer1 off again, so the list loads once per enable.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
           ReadAutoExecution();
        }

        /// <summary>
        /// Appends one row per slot 1 to 10 without clearing the list. Row a-1 matches slot a only
        /// if the list was empty beforehand, which is why timer2_Tick clears it first.
        /// </summary>
        public void ReadAutoExecution()
        {
            string runName;
            string runDesc;
            string runPath;
            string nextRun;
            string lastTime;
            string lastWeek;
            string everyWeek;
            string lastRun;

            string scheduleType;

            string execute = "";


            for (int a = 1; a < 11; a++)
            {
                // The item's own text stays empty and fills the Enable column. The seven subitems
                // that follow fill the columns from Program to Day of execution.
                ListViewItem programName = new ListViewItem();
                //Program information from registry
                execute = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_Enable", 128).Replace("\0", "");
                scheduleType = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString(), 128).Replace("\0", "");
                runName = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_name", 128).Replace("\0", "");
                runDesc = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_description", 128).Replace("\0", "");
                runPath = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_path", 128).Replace("\0", "");
                nextRun = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_TD", 128).Replace("\0", "");
                lastWeek = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_TW", 128).Replace("\0", "");
                lastTime = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_TW1", 128).Replace("\0", "");
                lastRun = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "_LT", 128).Replace("\0", "");
                execute = execute.TrimEnd();
                scheduleType = scheduleType.TrimEnd();
                runName = runName.TrimEnd();
                runDesc = runDesc.TrimEnd();
                runPath = runPath.TrimEnd();
                nextRun = nextRun.TrimEnd();
                lastWeek = lastWeek.TrimEnd();
                lastTime = lastTime.TrimEnd();
                lastRun = lastRun.TrimEnd();
                everyWeek = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + a.ToString() + "week", 128).Replace("\0", "").TrimEnd();



                // A slot with no name is shown as unused. listView1_ItemCheck relies on the "N/A"
                // in the Name column to recognise it.
                if (runName == "")
                {
                    programName.SubItems.Add("NO." + a);
                    programName.SubItems.Add("N/A");
                    programName.SubItems.Add("N/A");
                    programName.SubItems.Add("N/A");
                    programName.SubItems.Add("N/A");
                    programName.SubItems.Add("N/A");
                    programName.SubItems.Add("N/A");

                    listView1.Items.Add(programName);
                }
                else if (scheduleType == "day")
                {
                    programName.SubItems.Add("NO." + a.ToString());
                    programName.SubItems.Add(runName);
                    programName.SubItems.Add(runDesc);
                    programName.SubItems.Add(runPath);
                    programName.SubItems.Add(lastRun);
                    programName.SubItems.Add(nextRun);
                    programName.SubItems.Add("N/A");
                    listView1.Items.Add(programName);
                }
                else
                {
                    //display weeks
                    programName.SubItems.Add("NO." + a.ToString());
                    programName.SubItems.Add(runName);
                    programName.SubItems.Add(runDesc);
                    programName.SubItems.Add(runPath);
                    programName.SubItems.Add(lastRun);
                    programName.SubItems.Add("N/A");
                    programName.SubItems.Add(everyWeek);
                    listView1.Items.Add(programName);
                }


                // A missing or empty _Enable value counts as enabled. Only the exact text
                // "Disable" leaves the box unchecked.
                if (runName != "" && execute != "Disable")
                {
                    listView1.Items[a - 1].Checked = true;
                }
                // Blocks the UI thread for 10 ms per slot, about 100 ms for a full load.
                Thread.Sleep(10);            
            }
            timer1.Enabled = false;       

        }

        /// <summary>
        /// If several rows are selected, the loop keeps the last index. With none selected, row 0
        /// is used.
        /// </summary>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection indexes = listView1.SelectedIndices;
            int listIndex = 0;
            string queryKey = "";
            foreach (int i in indexes)
            {
                listIndex = i;
            }
            program = listView1.Items[listIndex].SubItems[1].Text;
            name = listView1.Items[listIndex].SubItems[2].Text;
            description = listView1.Items[listIndex].SubItems[3].Text;
            path = listView1.Items[listIndex].SubItems[4].Text;

            if (program == "NO.1")
                queryKey = "Program1";
            else if (program == "NO.2")
                queryKey = "Program2";
            else if (program == "NO.3")
                queryKey = "Program3";
            else if (program == "NO.4")
                queryKey = "Program4";
            else if (program == "NO.5")
                queryKey = "Program5";
            else if (program == "NO.6")
                queryKey = "Program6";
            else if (program == "NO.7")
                queryKey = "Program7";
            else if (program == "NO.8")
                queryKey = "Program8";
            else if (program == "NO.9")
                queryKey = "Program9";
            else if (program == "NO.10")
                queryKey = "Program10";

            // Reads the slot's schedule type, for example "Program3" for "NO.3". Only "week"
            // selects the weekly page in Form2.
            queryKey = GetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\" + queryKey, 128).Replace("\0", "").TrimEnd();

            if (queryKey =="week")
                page = 1;
            else page=0;


            Form2 task_scheduler = new Form2();
            task_scheduler.Tag = this;
            // ShowDialog blocks until Form2 closes. Only then is timer2 started to check whether
            // the list needs reloading.
            task_scheduler.ShowDialog();

            timer2.Enabled = true;
        }

        /// <summary>
        /// One-shot: a reload happens only when Form2 left TimeCtrl at 1. Clearing the list first
        /// keeps row indexes aligned with slot numbers.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            TimeCtrl = Form2.TimeCtrl;
            if (TimeCtrl == 1)
            {
                listView1.Items.Clear();
                timer1.Enabled = true;
                Thread.Sleep(10);
            }
            timer2.Enabled = false;

        }

        /// <summary>
        /// CurrentValue is the state before the change, so Checked means the user is unchecking the
        /// row.
        /// </summary>
        private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            int index = e.Index;
            string runName= "";

            if (e.CurrentValue == CheckState.Checked)
            {
                // Row index 0 is slot 1, so index + 1 builds the slot's value name.
                SetReg("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + (index + 1) + "_Enable", "Disable", "Disable".Length);
                return;
            }

            runName = listView1.Items[index].SubItems[2].Text;
            // An empty slot may not be enabled. The new check state is applied after this handler
            // returns, so the reset is left to timer3's next tick.
            if (runName == "N/A")
            {
                checkNumber = index;
                timer3.Enabled = true;
                return;

            }

             // Enabling removes the _Enable value instead of writing one. ReadAutoExecution then
             // reads it as empty, which counts as enabled.
             PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\Work_Schedule\\Program" + (index + 1) + "_Enable");

        }

        /// <summary>
        /// Runs after the ItemCheck that marked an empty slot has finished. It clears that row's
        /// box and stops itself.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            listView1.Items[checkNumber].Checked = false;
            timer3.Enabled = false;

        }
    }
    /// <summary>
    /// Entry point: runs Form1's message loop on an MTA thread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
