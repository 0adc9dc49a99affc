/*
 * Serializable enum; the four Contentment members are 1 to 4, Selrolio 5.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_ContentmentInfoFields
	{
		Id,
		ContentmentMuch,
		Contentment,
		ContentmentCommon,
		ContentmentNone,
		Selrolio
	}
}
