/*
 * Serializable enum; Pinpai is 3 and CarLogo is 4 by declaration order.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_chexingInfoFields
	{
		Id,
		CarName,
		CarLeixing,
		Pinpai,
		CarLogo
	}
}
