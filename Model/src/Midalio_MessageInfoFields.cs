using System;

namespace Model
{
	/// <summary>
	/// Midalio is member 4; any insertion before it changes its stored value.
	/// </summary>
	[Serializable]
	public enum Midalio_MessageInfoFields
	{
		Id,
		Title,
		Content,
		MessageTime,
		Midalio
	}
}
