/*
 * Serializable enum; Selrolio is 2 and Intro is 3 by position.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_ImgFields
	{
		Id,
		Url,
		Selrolio,
		Intro
	}
}
