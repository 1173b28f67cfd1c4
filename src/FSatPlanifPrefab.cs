/*
 * Declares only references, with no methods: five texts, an Animator, seven TracePoints, five
 * GameObjects including satObject, and a point colour.
 */
using UnityEngine;

public class FSatPlanifPrefab : FContentPrefab {

	public UnityEngine.UI.Text decompte;
	public UnityEngine.UI.Text dateJour;
	public UnityEngine.UI.Text heureJour;
	public UnityEngine.UI.Text secondesJour;
	public UnityEngine.UI.Text heureDepart;

	public Animator animator;

	public TracePoints traceEchec, traceEchecBigZoom, trace01, trace02, trace03, trace04, trace05;

	public GameObject courseAsteroideEspace, courseAsteroideTerre, courseAsteroideKadic, courseAsteroideFrance, satObject;

	public Color colorPoint;

}
