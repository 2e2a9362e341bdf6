namespace telviTra.Forms {
    class QuestManager {
		/// <summary>
		/// These are static fields, not constants, so any code can reassign them at runtime.
		/// </summary>
		static public int MAX_QUESTS = 200;
        static public int QUEST_BMD_SIZE = 584;
        static public int QUEST_CLASS_ACT_SIZE = 18;
        static public int QUEST_CLASS_REQUEST_SIZE = 16;

        /// <summary>
        /// The constructor sets no state.
        /// </summary>
        public QuestManager() {

        }
    }
}
