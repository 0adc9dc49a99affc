using System;

namespace Model
{
	/// <summary>
	/// Same member names as Midalio_InformationFields, but a separate type that cannot be mixed.
	/// </summary>
	[Serializable]
	public enum Midalio_BiddingInfoFields
	{
		Id,
		Title,
		Content,
		ReplyTime
	}
}
