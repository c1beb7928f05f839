/*
 * Singleton giving scripts one shared place to reach the three managers.
 */
using UnityEngine;

public class Ref_Controller : Singleton<Ref_Controller> {
	public GameManager gameManager_Ref;
	public PositionManager positionManager_Ref;
	public UIManager uiManager_Ref;
}
