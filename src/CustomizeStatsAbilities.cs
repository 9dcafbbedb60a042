/*
 * Applies the shared per-type stats from BotStatsController to the assigned animal's health,
 * attack and move abilities once at Start, skipping any ability the animal lacks.
 */
using UnityEngine;

public class CustomizeStatsAbilities : MonoBehaviour
{
    public MobType Type;

    public Animal animal;
    Health healthAbility;
    AttackAbility attackAbility;
    MoveAbility moveAbility;

    void Start()
    {
        if (animal != null && BotStatsController.Instance != null)
        {
            healthAbility = animal.GetAbility<Health>();
            if (healthAbility)
            {
                healthAbility.maxValue = BotStatsController.Instance.GetHealthByType(Type);
                healthAbility.SetMaxHealth();
            }

            attackAbility = animal.GetAbility<AttackAbility>();
            if (attackAbility)
            {
                attackAbility.damage = BotStatsController.Instance.GetAttackByType(Type);
                // Scales the existing duration by the rolled attack speed over its max, a fraction
                // of at most 1; for example, a roll of 0.75 against a max of 1 turns a 2 s
                // duration into 1.5 s.
                attackAbility.animationDuration *= BotStatsController.Instance.GetAttackSpeedByType(Type) / BotStatsController.Instance.GetMaxAttackSpeedByType(Type);
            }

            moveAbility = animal.GetAbility<MoveAbility>();
            if (moveAbility)
            {
                moveAbility.moveSpeed *= BotStatsController.Instance.GetSpeedByType(Type) / BotStatsController.Instance.GetMaxSpeedByType(Type);
            }
        }
    }
}
