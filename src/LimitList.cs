/*
 * Holds parallel lists of names, integer values and display colors for one ini section.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ELSGW_Emulator
{
	public  class LimitList
	{
		public List<string>		Name		= new List<string>();
		public List<int>		Val			= new List<int>();
		public List<Color>		CmndColor	= new List<Color>();

		public LimitList()
		{
		}
	}
}
