using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Product_ImgFields
	{
		/// <summary>
		/// Three members: Id 0, Url 1, Product 2.
		/// </summary>
		Id,
		Url,
		Product
	}
}
