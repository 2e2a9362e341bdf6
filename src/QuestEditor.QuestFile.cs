namespace telviTra.Forms
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class QuestEditor
    {
        /// <summary>
        /// The Quest.bmd format's own encoding: byte k of every record is XOR-ed with key[k % 3].
        /// </summary>
        private static readonly byte[] QuestFileKey = { 0xFC, 0xCF, 0xAB };
        private const int QuestNameLength = 32;
        /// <summary>
        /// One character a byte, so that any name reads and writes back unchanged.
        /// </summary>
        private static readonly Encoding QuestNameEncoding = Encoding.GetEncoding(28591);
        private static readonly int[] StepFieldSizes = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2 };
        private static readonly int[] ConditionFieldSizes = { 1, 1, 2, 2, 2, 4, 2 };
        /// <summary>
        /// The offset and byte size, in a decoded record, of the field that grid column c holds,
        /// at entry c − 1: Index_Col is not stored.
        /// </summary>
        private static readonly List<int[]> QuestFields = ListQuestFields();

        private static int QuestFileSize => QuestManager.MAX_QUESTS * QuestManager.QUEST_BMD_SIZE;

        private static List<int[]> ListQuestFields()
        {
            var fields = new List<int[]> { new[] { 0, 2 }, new[] { 2, 2 }, new[] { 4, 2 }, new[] { 6, QuestNameLength } };
            AddFieldRuns(fields, 38, QuestManager.QUEST_CLASS_ACT_SIZE, StepFieldSizes);
            AddFieldRuns(fields, 328, QuestManager.QUEST_CLASS_REQUEST_SIZE, ConditionFieldSizes);
            return fields;
        }

        private static void AddFieldRuns(List<int[]> fields, int start, int stride, int[] sizes)
        {
            for (int run = 0; run < 16; run++)
            {
                int offset = start + run * stride;
                foreach (int size in sizes)
                {
                    fields.Add(new[] { offset, size });
                    offset += size;
                }
            }
        }

        /// <summary>
        /// Encodes decoded records and decodes encoded ones, the key restarting at every record.
        /// </summary>
        private static void XorQuestRecords(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= QuestFileKey[i % QuestManager.QUEST_BMD_SIZE % QuestFileKey.Length];
            }
        }

        private void loadQuestbmdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OpenQuestFile.ShowDialog(this) == DialogResult.OK && !ReadQuestFile(OpenQuestFile.FileName))
            {
                MessageBox.Show(this, OpenQuestFile.FileName + " is not a Quest.bmd: its size is not " + QuestFileSize + " bytes.", Text);
            }
        }

        /// <summary>
        /// Fills the grid with the quests of the Quest.bmd at path, then keeps the path. A file of
        /// another size is refused: false, and nothing changes.
        /// </summary>
        internal bool ReadQuestFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length != QuestFileSize)
            {
                return false;
            }
            XorQuestRecords(data);
            Quest_Grid.Rows.Clear();
            for (int quest = 0; quest < QuestManager.MAX_QUESTS; quest++)
            {
                var values = new object[Quest_Grid.ColumnCount];
                values[0] = quest.ToString();
                for (int column = 1; column < values.Length; column++)
                {
                    int offset = quest * QuestManager.QUEST_BMD_SIZE + QuestFields[column - 1][0];
                    switch (QuestFields[column - 1][1])
                    {
                        case 1: values[column] = data[offset].ToString(); break;
                        case 2: values[column] = BitConverter.ToInt16(data, offset).ToString(); break;
                        case 4: values[column] = BitConverter.ToInt32(data, offset).ToString(); break;
                        default:
                            string name = QuestNameEncoding.GetString(data, offset, QuestNameLength);
                            values[column] = name.Contains("\0") ? name.Substring(0, name.IndexOf('\0')) : name;
                            break;
                    }
                }
                Quest_Grid.Rows.Add(values);
            }
            questPath = path;
            ListLoaded = true;
            return true;
        }

        private void saveQuestbmdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ListLoaded)
            {
                MessageBox.Show(this, "No Quest.bmd is loaded: there is nothing to save.", Text);
                return;
            }
            SaveQuestFile.FileName = questPath;
            if (SaveQuestFile.ShowDialog(this) == DialogResult.OK)
            {
                WriteQuestFile(SaveQuestFile.FileName);
            }
        }

        /// <summary>
        /// Writes the grid's quests to path as a Quest.bmd, each number clamped to its field. With
        /// no file loaded there is nothing to write: false.
        /// </summary>
        internal bool WriteQuestFile(string path)
        {
            if (!ListLoaded)
            {
                return false;
            }
            byte[] data = new byte[QuestFileSize];
            for (int quest = 0; quest < QuestManager.MAX_QUESTS; quest++)
            {
                DataGridViewCellCollection cells = Quest_Grid.Rows[quest].Cells;
                for (int column = 1; column < cells.Count; column++)
                {
                    int offset = quest * QuestManager.QUEST_BMD_SIZE + QuestFields[column - 1][0];
                    int size = QuestFields[column - 1][1];
                    string text = Convert.ToString(cells[column].Value);
                    byte[] bytes = size == QuestNameLength ? QuestNameEncoding.GetBytes(text) : BitConverter.GetBytes(ClampToField(long.Parse(text), size));
                    Array.Copy(bytes, 0, data, offset, Math.Min(bytes.Length, size));
                }
            }
            XorQuestRecords(data);
            File.WriteAllBytes(path, data);
            return true;
        }

        /// <summary>
        /// The nearest value that a field of size bytes holds: 0 … 255 for one byte, signed for two and four.
        /// </summary>
        private static long ClampToField(long number, int size)
        {
            long max = size == 1 ? byte.MaxValue : size == 2 ? short.MaxValue : int.MaxValue;
            return Math.Max(size == 1 ? 0 : -max - 1, Math.Min(max, number));
        }

        /// <summary>
        /// Every cell but a quest name takes only a whole number; the refused cell keeps its old value.
        /// </summary>
        private void Quest_Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == QuestName_Col.Index || long.TryParse(Convert.ToString(e.FormattedValue), out _))
            {
                return;
            }
            e.Cancel = true;
            Quest_Grid.CancelEdit();
            MessageBox.Show(this, "This cell takes a whole number.", Text);
        }
    }
}
