/*
 * Declares the fields of a Windows Forms editor window: a tool strip with a load and a save
 * drop-down button, each matched by name with one menu item, an open and a save file dialog, and a
 * DataGridView whose columns are all text-box columns. The 341 column fields follow a fixed
 * pattern: five row-level fields, then 16 quest slots of 14 fields each, then 16 condition slots
 * of 7 fields each. Two state fields start empty: a path that begins as null and a loaded flag
 * that begins as false. Declaring fields in a given order does not by itself set the order of
 * columns in the grid.
 */
namespace telviTra.Forms
{
    using System.Windows.Forms;

    public partial class QuestEditor : Form
    {
        /// <summary>
        /// Path string kept by the form. It starts as null, so any read before a value is stored
        /// gets null and has to treat that as having no path.
        /// </summary>
        private string questPath = null;
        /// <summary>
        /// Instance field, so each QuestEditor window starts with its own flag set to false. Being
        /// a plain bool, it raises no event when it changes, so it has to be checked at the point
        /// where a decision depends on it.
        /// </summary>
        private bool ListLoaded = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Declaring a control field creates no control: this field and every control field below
        /// stay null until an instance is assigned. Using one before that assignment throws a
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// A ToolStripDropDownButton opens its list of items when clicked instead of acting by
        /// itself. Any load action therefore sits on an item in its drop-down, such as the menu
        /// item declared next by name.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton Load_Quest_Menu_Btn;
        /// <summary>
        /// Its name matches the load drop-down button above. A ToolStripMenuItem raises Click when
        /// the user picks it from a drop-down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem loadQuestbmdToolStripMenuItem;
        /// <summary>
        /// Its name matches it with the save menu item on the next line, in the same way the load
        /// button matches its item. Clicking it only opens its item list.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton Save_Quest_Menu_Btn;
        /// <summary>
        /// Menu item whose name matches the save drop-down button. Like the load item, it acts
        /// through its Click event.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem saveQuestbmdToolStripMenuItem;
        /// <summary>
        /// The grid of quests: each quest takes one row.
        /// </summary>
        private System.Windows.Forms.DataGridView Quest_Grid;
        /// <summary>
        /// ShowDialog returns DialogResult.OK when the user confirms a file and Cancel otherwise,
        /// so FileName should only be used after an OK result.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog OpenQuestFile;
        /// <summary>
        /// A SaveFileDialog asks before replacing an existing file unless OverwritePrompt is set to
        /// false. Its ShowDialog result has to be checked the same way as the open dialog's.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog SaveQuestFile;
        /// <summary>
        /// Column field 1 in declaration order. It and the next four fields describe a row as a
        /// whole rather than any single slot.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Index_Col;
        /// <summary>
        /// Only 16 quest slot groups are declared below, so the grid has columns for at most 16
        /// quest slots per row, whatever number is entered here.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn QuestQuantity_Col;
        /// <summary>
        /// Matches the quest count above. With 16 condition slot groups declared, the grid also has
        /// room for at most 16 conditions per row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ConditionQuantity_Col;
        /// <summary>
        /// A text-box column shows a plain edit box. Unless its ValueType is set, the grid does not
        /// restrict this cell to digits.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NpcNumber_Col;
        /// <summary>
        /// Column field 5, the last row-level field. The quest slot fields begin right after it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn QuestName_Col;
        /// <summary>
        /// Quest slot 1 begins here at column field 6. Every quest slot has 14 fields in the same
        /// order: Enable, Type, NeedType, NeedSubType, Quantity, ConditionType, four Req fields and
        /// four Msg fields. Slot N's Enable is field 5 + 14 × (N − 1) + 1, so slot 1 gives 6 and
        /// slot 2 gives 20.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Type_Col;
        /// <summary>
        /// NeedType and NeedSubType are fields 3 and 4 of every quest slot and always sit side by
        /// side.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1NeedSubType_Col;
        /// <summary>
        /// Field 5 of the slot, a quantity for this slot alone, separate from the row-level
        /// QuestQuantity_Col.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Quantity_Col;
        /// <summary>
        /// Field 6 of the slot. It sits inside the quest slot, whereas the condition slot groups
        /// come only after all 16 quest slots.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1ConditionType_Col;
        /// <summary>
        /// Fields 7 to 10 of each quest slot are the four Req fields, in the order DW, DK, FE, MG
        /// in all 16 slots.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1ReqMG_Col;
        /// <summary>
        /// Fields 11 to 14 are Msg1 to Msg4 and close the slot. Slot 1's Msg4 is column field 19,
        /// one before slot 2 begins.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest1Msg4_Col;
        /// <summary>
        /// Quest slot 2 takes column fields 20 to 33: its Enable is 5 + 14 × 1 + 1 = 20, and its
        /// Msg4 is 20 + 13.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest2Msg4_Col;
        /// <summary>
        /// Quest slot 3 takes column fields 34 to 47, in the same 14-field order as slot 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest3Msg4_Col;
        /// <summary>
        /// Quest slot 4 takes column fields 48 to 61: 5 + 14 × 3 + 1 = 48.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest4Msg4_Col;
        /// <summary>
        /// Quest slot 5 takes column fields 62 to 75.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest5Msg4_Col;
        /// <summary>
        /// Quest slot 6 takes column fields 76 to 89: 5 + 14 × 5 + 1 = 76.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest6Msg4_Col;
        /// <summary>
        /// Quest slot 7 takes column fields 90 to 103.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest7Msg4_Col;
        /// <summary>
        /// Quest slot 8 takes column fields 104 to 117. After it, eight quest slots remain.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest8Msg4_Col;
        /// <summary>
        /// Quest slot 9 takes column fields 118 to 131: 5 + 14 × 8 + 1 = 118.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest9Msg4_Col;
        /// <summary>
        /// Quest slot 10 takes column fields 132 to 145.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest10Msg4_Col;
        /// <summary>
        /// Quest slot 11 takes column fields 146 to 159.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest11Msg4_Col;
        /// <summary>
        /// Quest slot 12 takes column fields 160 to 173: 5 + 14 × 11 + 1 = 160.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest12Msg4_Col;
        /// <summary>
        /// Quest slot 13 takes column fields 174 to 187.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest13Msg4_Col;
        /// <summary>
        /// Quest slot 14 takes column fields 188 to 201.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest14Msg4_Col;
        /// <summary>
        /// Quest slot 15 takes column fields 202 to 215: 5 + 14 × 14 + 1 = 202.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest15Msg4_Col;
        /// <summary>
        /// Last quest slot, column fields 216 to 229. The quest slot fields total 16 × 14 = 224,
        /// which with the five row-level fields ends at field 229.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16NeedType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16NeedSubType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Quantity_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16ConditionType_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16ReqDW_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16ReqDK_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16ReqFE_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16ReqMG_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Msg1_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Msg2_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Msg3_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quest16Msg4_Col;
        /// <summary>
        /// Condition slot 1 begins here at column field 230. Every condition slot has 7 fields in
        /// the order Enable, Type, RequiredQuestState, LevelMin, LevelMax, ReqZen, ErrorText. Slot
        /// N's Enable is field 229 + 7 × (N − 1) + 1, so slot 1 gives 230 and slot 2 gives 237.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1Type_Col;
        /// <summary>
        /// Field 3 of every condition slot, directly after the Enable and Type fields.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1RequiredQuestState_Col;
        /// <summary>
        /// LevelMin and LevelMax are fields 4 and 5, declared as two separate text columns, so each
        /// cell is edited on its own.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1LevelMax_Col;
        /// <summary>
        /// Field 6 of every condition slot. The name is kept as it stands.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1ReqZen_Col;
        /// <summary>
        /// Field 7 closes the condition slot. Slot 1's ErrorText is column field 236.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition1ErrorText_Col;
        /// <summary>
        /// Condition slot 2 takes column fields 237 to 243: its Enable is 229 + 7 × 1 + 1 = 237.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition2ErrorText_Col;
        /// <summary>
        /// Condition slot 3 takes column fields 244 to 250.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition3ErrorText_Col;
        /// <summary>
        /// Condition slot 4 takes column fields 251 to 257: 229 + 7 × 3 + 1 = 251.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition4ErrorText_Col;
        /// <summary>
        /// Condition slot 5 takes column fields 258 to 264.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition5ErrorText_Col;
        /// <summary>
        /// Condition slot 6 takes column fields 265 to 271.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition6ErrorText_Col;
        /// <summary>
        /// Condition slot 7 takes column fields 272 to 278: 229 + 7 × 6 + 1 = 272.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition7ErrorText_Col;
        /// <summary>
        /// Condition slot 8 takes column fields 279 to 285. After it, eight condition slots remain.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition8ErrorText_Col;
        /// <summary>
        /// Condition slot 9 takes column fields 286 to 292.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition9ErrorText_Col;
        /// <summary>
        /// Condition slot 10 takes column fields 293 to 299: 229 + 7 × 9 + 1 = 293.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition10ErrorText_Col;
        /// <summary>
        /// Condition slot 11 takes column fields 300 to 306.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition11ErrorText_Col;
        /// <summary>
        /// Condition slot 12 takes column fields 307 to 313.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition12ErrorText_Col;
        /// <summary>
        /// Condition slot 13 takes column fields 314 to 320: 229 + 7 × 12 + 1 = 314.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition13ErrorText_Col;
        /// <summary>
        /// Condition slot 14 takes column fields 321 to 327.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition14ErrorText_Col;
        /// <summary>
        /// Condition slot 15 takes column fields 328 to 334.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15ReqZen_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition15ErrorText_Col;
        /// <summary>
        /// Last condition slot, column fields 335 to 341. The condition fields total 16 × 7 = 112,
        /// and 5 + 224 + 112 = 341 column fields in all.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16Enable_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16Type_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16RequiredQuestState_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16LevelMin_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16LevelMax_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16ReqZen_Col;
        /// <summary>
        /// Column field 341, the last one declared. Adding a seventeenth slot of either kind would
        /// shift the numbers given by the slot formulas for every field after it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition16ErrorText_Col;
    }
}
