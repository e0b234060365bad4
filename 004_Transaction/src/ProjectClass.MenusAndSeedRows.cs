/*
 * Supplies this project's menu rows and seed lists through the IProject members, keeping all data
 * in fresh local lists so no state is shared between calls.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;


namespace Transaction
{
    public partial class ProjectClass : IProject
    {
        public List<string[]> FillMenuArray(string MenuName)
        {
           
                List<string[]> MenuList = new List<string[]>();
               
                // Only the exact, case-sensitive name "MasterMenuItem" yields rows; any other name
                // returns an empty list, and a null name throws on the Equals call.
                if (MenuName.Equals("MasterMenuItem"))
                {
                    MenuList.Add(new string[] { "Sale Reports", "Summary Reports", "Item Summary", "Add new client", "Client Master", "FrmClientMst" });
                    MenuList.Add(new string[] { "Sale Reports", "Summary Reports", "Party Summary", "Add new client", "Client Master", "FrmClientMst1" });
                    MenuList.Add(new string[] { "Sale Reports", "Summary Reports", "Design Summary", "Add new client", "Client Master", "FrmClientMst2" });
                    // This row keeps all six positions, leaving the second and third empty rather
                    // than shorter.
                    MenuList.Add(new string[] { "State Master", "", "", "Add new client", "Client Master", "frmAccMst" });
                }

                return MenuList;
        }
        /// <summary>
        /// Has an empty body, so calling it changes nothing.
        /// </summary>
        public void InsertRecords()
        {

        }
        public List<string> AddLessModules()
        {
            List<string> Mytable = new List<string>();
           

            // Each call returns a new empty list.
            return Mytable;
        }
        public List<string> AccTypes()
        {
            List<string> Mytable = new List<string>();
           
            return Mytable;
        }

    }
}
