/*
 * Serializable enum of three fields; PinpaiLogo is 2 by position.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_pinpaiInfoFields
	{
		Id,
		PinpaiName,
		PinpaiLogo
	}
}
