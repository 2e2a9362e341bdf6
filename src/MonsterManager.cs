/*
 * Defines a two-value kind enum and a shared row limit; construction sets no state.
 */
using System.Windows.Forms;

namespace telviTra.Forms
{
    class MonsterManager
    {
        public enum MonsterType
        {
            TYPE_MONSTER = 0,
            /// <summary>
            /// Implicitly numbered 1, one past the explicit 0 above.
            /// </summary>
            TYPE_NPCNAME
        };

        public static int MAX_ROWS_MONSTER = 9999;
        public MonsterManager()
        {
        }
    }
}
