/// <summary>
/// Publisher brands; the upload brand selects which more-apps page opens.
/// </summary>
public enum Brand
{
	ZensaLioTech,
	ObneTro,
	Zenmeno,
	Lornetec,
	Alsalix,
	Tortavik,
	ZalteNex,
	SelleNex,
	WeldaRo,
	VallaVo,
	BrasaLix
}
