using System;

namespace Model
{
	/// <summary>
	/// 排序方式枚举
	/// </summary>
	[Serializable]
	public enum SortOrderEnum
	{
		/// <summary>
		/// 升序
		/// </summary>
		Asc,
		/// <summary>
		/// 降序
		/// </summary>
		Desc
	}

}
