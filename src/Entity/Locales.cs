/*
 * Serializable locale choices, English as 1 and Russian as 2.
 */
using System;

namespace RW.Data.Entity
{
	[Serializable]	
	public enum Locales 
	{
		English = 1,
		Russian = 2
	}
}
