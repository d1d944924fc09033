/*
 * One network's percentage share within an ad event, with its draw range.
 */
using System;

[Serializable]
public class AdvertisementInfo
{
	public AdvertisementType Type;
	public int Percentage;
	public int RandomRangeStart;
	public int RandomRangeEnd;
}
