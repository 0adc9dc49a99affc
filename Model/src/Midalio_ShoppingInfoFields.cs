/*
 * Serializable enum of eight fields; BranchName is 6 and Remark is 7.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_ShoppingInfoFields
	{
		Id,
		Province,
		City,
		Address,
		LinkMen,
		LinkTel,
		BranchName,
		Remark
	}
}
