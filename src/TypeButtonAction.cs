/// <summary>
/// Action carried by a com-card button, read by ActionsComCarte.BTN.
/// </summary>
public enum TypeButtonAction
{
	nothing,
	stopFollow,
	DNA_CancelOperation,
	retrieveData,
	retrieveData_Cancel,
	entrerTour,
	sortirTour,
	descendreTour,
	monterTour,
	changeSector,
	codeLyoko,
	codeEarth,
	destroySector,
	analyzeDNA,
	repairDNA,
	repairEarthCode,
	exchangeDNA,
	monterOverV,
	descendreOverV,
	remonterSurface,
	sendVisual
}
