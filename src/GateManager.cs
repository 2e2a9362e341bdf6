/*
 * Holds two shared static integers that any code may reassign.
 */
namespace telviTra.Forms
{
    class GateManager
    {
        public static int MAX_GATES = 100;
        public static int GATE_BMD_SIZE = 9;
    }
}
