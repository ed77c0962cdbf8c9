/*
 * Holds a project's data in XML-serializable form: panels and labels with their parallel image
 * lists, five each of string, numeric, formula and counter variables, database and BAS entries,
 * and DPI and unit settings. The four-argument constructor builds a fresh project by creating the
 * panel and label structures and then calling the three Init methods. The parameterless
 * constructor leaves every list null for XmlSerializer to fill. The Find methods look variables up
 * by name, and the Get…InitCommand methods turn each variable group into CRLF-separated assignment
 * text encoded as UTF-8.
 */
using Customized_Panel.Global_Data.ObjectStructure;
using Customized_Panel.MainView.Both;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Customized_Panel.Global_Data
{

    [Serializable()]
    public class State
    {
        /// <summary>
        /// Only the four-argument constructor sets Version. After deserialization it holds whatever
        /// value the file carried.
        /// </summary>
        [XmlAttribute()]
        public string Version { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "PanelStructure", Type = typeof(PanelLabelStructure))]
        public List<PanelLabelStructure> Panels { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "LabelStructure", Type = typeof(PanelLabelStructure))]
        public List<PanelLabelStructure> Labels { get; set; }
        /// <summary>
        /// This list is kept index-aligned with Panels, because the constructor adds one entry here
        /// per panel, so PanelBackground[i] belongs to Panels[i].
        /// </summary>
        [XmlArray()]
        [XmlArrayItem(ElementName = "PanelBackground", Type = typeof(byte[]))]
        public List<byte[]> PanelBackground { get; set; }
        /// <summary>
        /// This list is kept index-aligned with Labels in the same way, with one entry per label.
        /// </summary>
        [XmlArray()]
        [XmlArrayItem(ElementName = "LabelPreviewImg", Type = typeof(byte[]))]
        public List<byte[]> LabelsPreview { get; set; }
        [XmlAttribute()]
        public int StateDescription { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "VarStructure", Type = typeof(VarStructure))]
        public List<VarStructure> STR { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "VarStructure", Type = typeof(VarStructure))]
        public List<VarStructure> VAL { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "VarStructure", Type = typeof(VarStructure))]
        public List<VarStructure> FORMULA { get; set; }
        /// <summary>
        /// The list is declared as VarStructure, but every entry added here is a CounterStructure.
        /// The item type and the casts in FindCOUNTERStep and GetCOUNTERInitCommand depend on that,
        /// and a plain VarStructure in this list makes those casts throw.
        /// </summary>
        [XmlArray()]
        [XmlArrayItem(ElementName = "CounterObject", Type = typeof(CounterStructure))]
        public List<VarStructure> COUNTER { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "DatabaseStructure", Type = typeof(DatabaseStructure))]
        public List<DatabaseStructure> Database { get; set; }
        [XmlArray()]
        [XmlArrayItem(ElementName = "BASStructure", Type = typeof(BASStructure))]
        public List<BASStructure> BASFiles { get; set; }
        /// <summary>
        /// This takes Global.printerDPI when the object is constructed, and deserialization
        /// replaces it if the file carries the attribute.
        /// </summary>
        [XmlAttribute()]
        public int DPI { get; set; } = Global.printerDPI;
        [XmlAttribute()]
        public string LabelUnit { get; set; } = "mm";

        //初始化
        public State() { }

        /// <summary>
        /// Panel 0 is named Home and later panels Panel1, Panel2 and so on, while labels start at
        /// Label0. For example, PanelNum 3 and LabelNum 2 yield Home, Panel1, Panel2 and Label0,
        /// Label1. Each structure runs CreateBaseState before it is added.
        /// </summary>
        public State(int PanelNum, int LabelNum, int DBNum , int BASNum)
        {
            Version = "3.1.1.10";

            Panels = new List<PanelLabelStructure>();
            Labels = new List<PanelLabelStructure>();
            PanelBackground = new List<byte[]>();
            LabelsPreview = new List<byte[]>();

            for (int i = 0; i < PanelNum; i++)
            {
                PanelLabelStructure panelStructure = new PanelLabelStructure(Global.DefaultPanelSize);
                if (i == 0)
                {
                    panelStructure.ObjectName = "Home";
                }
                else
                {
                    panelStructure.ObjectName = "Panel" + i;
                }
                panelStructure.CreateBaseState();
                Panels.Add(panelStructure);

                // An empty array per panel keeps PanelBackground the same length as Panels.
                PanelBackground.Add(new byte[0]);
            }

            for (int i = 0; i < LabelNum; i++)
            {
                PanelLabelStructure labelStructure = new PanelLabelStructure(Global.DefaultLabelSize);
                labelStructure.ObjectName = "Label" + i;
                labelStructure.CreateBaseState();

                Labels.Add(labelStructure);
                LabelsPreview.Add(new byte[0]);
            }
            // The three Init methods are public and replace their lists wholesale, so calling one
            // again later resets that group.
            InitVarStructure();
            InitDatabaseStructure(DBNum);
            InitBASStructure(BASNum);
        }

        /// <summary>
        /// Each group gets five entries numbered 0 to 4. Strings start empty, numbers start at "0",
        /// and counters are built with "0000" and "1". Only FORMULA0$ starts with a formula,
        /// STR$(VAL0+10).
        /// </summary>
        public void InitVarStructure()
        {
            STR = new List<VarStructure>();
            STR.Add(new VarStructure("STR0$", "", "This is STR0$ (Editable)"));
            STR.Add(new VarStructure("STR1$", "", "This is STR1$ (Editable)"));
            STR.Add(new VarStructure("STR2$", "", "This is STR2$ (Editable)"));
            STR.Add(new VarStructure("STR3$", "", "This is STR3$ (Editable)"));
            STR.Add(new VarStructure("STR4$", "", "This is STR4$ (Editable)"));

            VAL = new List<VarStructure>();
            VAL.Add(new VarStructure("VAL0", "0", "This is VAL0 (Editable)"));
            VAL.Add(new VarStructure("VAL1", "0", "This is VAL1 (Editable)"));
            VAL.Add(new VarStructure("VAL2", "0", "This is VAL2 (Editable)"));
            VAL.Add(new VarStructure("VAL3", "0", "This is VAL3 (Editable)"));
            VAL.Add(new VarStructure("VAL4", "0", "This is VAL4 (Editable)"));

            FORMULA = new List<VarStructure>();
            FORMULA.Add(new VarStructure("FORMULA0$", "STR$(VAL0+10)", "This is FORMULA0$ (Editable)"));
            FORMULA.Add(new VarStructure("FORMULA1$", "", "This is FORMULA1$ (Editable)"));
            FORMULA.Add(new VarStructure("FORMULA2$", "", "This is FORMULA2$ (Editable)"));
            FORMULA.Add(new VarStructure("FORMULA3$", "", "This is FORMULA3$ (Editable)"));
            FORMULA.Add(new VarStructure("FORMULA4$", "", "This is FORMULA4$ (Editable)"));

            COUNTER = new List<VarStructure>();
            COUNTER.Add(new CounterStructure("@0", "0000", "1", "This is @0 (Editable)"));
            COUNTER.Add(new CounterStructure("@1", "0000", "1", "This is @1 (Editable)"));
            COUNTER.Add(new CounterStructure("@2", "0000", "1", "This is @2 (Editable)"));
            COUNTER.Add(new CounterStructure("@3", "0000", "1", "This is @3 (Editable)"));
            COUNTER.Add(new CounterStructure("@4", "0000", "1", "This is @4 (Editable)"));
        }

        public void InitDatabaseStructure(int DBNum)
        {
            // Clear empties the old list object itself, so any other code still holding that
            // reference sees it empty before the new list replaces it here.
            if (this.Database != null)
            {
                this.Database.Clear();
            }
            this.Database = new List<DatabaseStructure>();
            for (int i = 0; i < DBNum; i++)
            {
                // Each database entry receives its own index, from 0 to DBNum - 1.
                DatabaseStructure databaseStructure = new DatabaseStructure(i);
                Database.Add(databaseStructure);
            }
        }



        public void InitBASStructure(int BASNum)
        {
            // As in InitDatabaseStructure, clearing affects every holder of the old list before a
            // new one is assigned.
            if (BASFiles != null)
            {
                BASFiles.Clear();
            }
            BASFiles = new List<BASStructure>();
            for (int i = 0; i < BASNum; i++)
            {
                BASFiles.Add(new BASStructure());
            }
        }



        /// <summary>
        /// Enumerable.First throws InvalidOperationException when no entry has this exact,
        /// case-sensitive name, and the same holds for the other Find methods.
        /// </summary>
        public string FindSTRValue(string VarName)
        {
            return STR.First(item => item.Var.Equals(VarName)).Value;
        }
        public string FindVALValue(string VarName)
        {
            return VAL.First(item => item.Var.Equals(VarName)).Value;
        }
        public string FindFORMULAValue(string VarName)
        {
            return FORMULA.First(item => item.Var.Equals(VarName)).Value;
        }
        public string FindCOUNTERValue(string VarName)
        {
            return COUNTER.First(item => item.Var.Equals(VarName)).Value;
        }
        public string FindCOUNTERStep(string VarName)
        {
            // The cast needs the matched entry to be a CounterStructure.
            return ((CounterStructure)COUNTER.First(item => item.Var.Equals(VarName))).Step;
        }

        /// <summary>
        /// This writes one quoted line per variable: STR0$ holding abc gives STR0$ = "abc" followed
        /// by CRLF. A null value is set to "" in the list itself, so building the command also
        /// changes the state.
        /// </summary>
        public byte[] GetSTRInitCommand()
        {
            string returnString = "";
            for (int i = 0; i < STR.Count; i++)
            {
                if (STR[i].Value == null)
                {
                    STR[i].Value = "";
                }
                returnString += STR[i].Var + " = \"" + STR[i].Value + "\"" + "\r\n";
            }
            return Encoding.UTF8.GetBytes(returnString);
        }

        /// <summary>
        /// Values are written unquoted, as in VAL0 = 0. A null value is not replaced here, and
        /// concatenation turns it into nothing, which gives VAL0 = with no value.
        /// </summary>
        public byte[] GetVALInitCommand()
        {
            string returnString = "";
            for (int i = 0; i < VAL.Count; i++)
            {
                returnString += VAL[i].Var + " = " + VAL[i].Value + "\r\n";
            }
            return Encoding.UTF8.GetBytes(returnString);
        }

        /// <summary>
        /// Formulas whose value is empty are skipped entirely, so with the defaults only the
        /// FORMULA0$ = STR$(VAL0+10) line is produced.
        /// </summary>
        public byte[] GetFORMULAInitCommand()
        {
            string returnString = "";
            for (int i = 0; i < FORMULA.Count; i++)
            {
                if (FORMULA[i].Value == null)
                {
                    FORMULA[i].Value = "";
                }
                if (!FORMULA[i].Value.Equals(""))
                {
                    // A comma between two digits outside brackets becomes a dot, so a decimal
                    // written as 1,5 reaches the printer as 1.5, while the commas between a
                    // function's arguments, as in MID$(STR0$,1,3), stay.
                    returnString += FORMULA[i].Var + " = " + System.Text.RegularExpressions.Regex.Replace(FORMULA[i].Value, @"(?<=\d),(?=\d)(?![^(]*\))", ".") + "\r\n";
                }
            }
            return Encoding.UTF8.GetBytes(returnString);
        }
        public byte[] GetCOUNTERInitCommand()
        {
            string returnString = "";
            for (int i = 0; i < COUNTER.Count; i++)
            {
                if (COUNTER[i].Value == null)
                {
                    COUNTER[i].Value = "";
                }
                returnString += "SET COUNTER " + COUNTER[i].Var + " " + ((CounterStructure)COUNTER[i]).Step + "\r\n";
                returnString += (COUNTER[i].Var) + " = \"" + COUNTER[i].Value + "\"" + "\r\n";
            }
            return Encoding.UTF8.GetBytes(returnString);
        }
    }
}
