/*
 * Links partition letters to CSubroom objects through one public dictionary; lookups by subroom or
 * by location ID scan the values and return the first matching letter, or null.
 */
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Models
{
    public class SubroomLetterLinker
    {
		public Dictionary<string, CSubroom> Letters;
		public SubroomLetterLinker()
		{
			Letters = new Dictionary<string, CSubroom>();
		}
		public CSubroom this[string letter]
		{
			get
			{
				// An unknown letter yields null instead of throwing.
				Letters.TryGetValue(letter, out CSubroom value);
				return value;
			}
			set
			{
				Letters[letter] = value;
			}
		}
		public string this[CSubroom sr]
		{
			get { return this[sr.RoomLocationID]; }
			// Stores the subroom under the assigned letter.
			set { Letters[value] = sr; }
		}
		public string this[CLocationID srId]
		{
			get {
				return Letters.Where(r=> r.Value.RoomLocationID.Equals(srId)).Select(r => r.Key).FirstOrDefault();
			}
		}
		public void Remove(string letter)
		{
			Letters.Remove(letter);
		}
		internal void Remove(CSubroom removingSr)
		{
			Remove(this[removingSr]);
		}
	}
}
