/*
 * Controls the water-surf speed multiplier from what enters and leaves the forward trigger. Ground
 * entering restores the starting multiplier, and ground leaving sets it to 0. It registers with
 * the trigger only when both the surf and move abilities exist.
 */
using UnityEngine;

public class NotWalkingInWater : PassiveAbility {
	public PlayerTriggerCollider forwardTrigger;
	int groundLayer;
	int waterLayer;

	WaterSurfAbility waterSurfAbility;
	MoveAbility moveAbility;
	bool isWaterMode;
	float startMoveMultiplier = 1f;

	public override void AbilityStart () {
		base.AbilityStart();

		waterSurfAbility = this.GetAbility<WaterSurfAbility>();
		moveAbility = this.GetAbility<MoveAbility>();

		groundLayer = LayerMask.NameToLayer("Ground");
		waterLayer = LayerMask.NameToLayer("Water");

		if (waterSurfAbility && moveAbility) {
			// The multiplier at start is kept so it can be restored after being set to 0.
			startMoveMultiplier = waterSurfAbility.speedMultiplier;

			if (forwardTrigger != null) {
				forwardTrigger.itemCheckers.Add(this);
			}
		}
	}

	public override bool CheckItem (GameObject item) {
		if (item.layer == groundLayer) {
			waterSurfAbility.speedMultiplier = startMoveMultiplier;
			isWaterMode = false;
			return true;
		}

		return false;
	}

	public override void UncheckItem (GameObject item) {
		if (item.layer == waterLayer) {
			waterSurfAbility.speedMultiplier = startMoveMultiplier;
			isWaterMode = true;
		} else if (item.layer == groundLayer) {
			waterSurfAbility.speedMultiplier = 0;
			isWaterMode = true;
		}
	}
}
