/*
 * Field names for an Sq_clubinfo record; Club 3, Clubinfodata 4.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sq_clubinfoFields
	{
		Id,
		Clubinfotitle,
		Clubinfocontent,
		Club,
		Clubinfodata
	}
}
