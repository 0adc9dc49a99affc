/*
 * Serializable enum; FinishTime is 3, so new members belong after it.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_ProjectInfoFields
	{
		Id,
		ProjectName,
		ProjectIntro,
		FinishTime
	}
}
