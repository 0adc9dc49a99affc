/*
 * Serializable enum of six fields; ICP is 5 by declaration position.
 */
using System;

namespace Model
{
	[Serializable]
	public enum WebConfigInfoFields
	{
		Id,
		Url,
		WebName,
		KeyWords,
		Description,
		ICP
	}
}
