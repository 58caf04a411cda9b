/*
 * Couples a named table with the start and end marker lines that surround it in the document, and
 * loads comma-separated rows into that table.
 */
namespace BeamDocument {
    public class Block {
        private string name;
        private string startTag;
        private string endTag;
        /// <summary>
        /// Supplied by the caller and shared with it, so rows loaded here are visible through the
        /// caller's reference.
        /// </summary>
        private readonly Table table;

        public Block(string name, string startTag, string endTag, Table table)
        {
            this.name = name;
            this.startTag = startTag;
            this.endTag = endTag;
            this.table = table;
        }

        public string Name {
            get { return this.name; }
        }

        public string StartTag {
            get { return this.startTag; }
        }

        public string EndTag {
            get { return this.endTag; }
        }

        public Table Table {
            get { return this.table; }
        }

        /// <summary>
        /// The lines are expected without their tags; parsing each line on commas is left to the
        /// table.
        /// </summary>
        public void LoadTable(string[] data)
        {
            this.table.PopulateRows(',', data);
        }
    }
}
