/*
 * Serializable enum; ReplyTime is 3, and reordering members renumbers them.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_InformationFields
	{
		Id,
		Title,
		Content,
		ReplyTime
	}
}
