/*
 * Serializable news kinds; UpgradeComplete is 0 and General is 1.
 */
using System;

namespace RW.Data.Entity
{
	[Serializable]
	public enum WhatsNewType
	{
		UpgradeComplete,
        General
	}
}
