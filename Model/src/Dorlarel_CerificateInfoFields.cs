/*
 * Field names for a Dorlarel certificate; Dorlarel is 1, CerificateName 3.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_CerificateInfoFields
	{
		Id,
		Dorlarel,
		DorlarelImg,
		CerificateName
	}
}
