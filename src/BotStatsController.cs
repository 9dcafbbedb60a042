/*
 * Holds per-mob stat ranges configured in the parameters array and serves them by MobType through
 * one shared instance. Awake maps each type to the array index of its first entry, and every
 * getter looks the type up there. The plain getters roll a value between the entry's min and max,
 * while the Max getters return the upper bound, so a caller can divide a roll by its max to get a
 * fraction of at most 1.
 */
using System.Collections.Generic;
using UnityEngine;

public class BotStatsController : MonoBehaviour
{
    public static BotStatsController Instance { get; private set; }

    public MobParameters[] parameters;
    /// <summary>
    /// Maps a type to the index of its entry in parameters; it is filled once in Awake, so types
    /// added to parameters afterwards are never found.
    /// </summary>
    private Dictionary<MobType, int> mobsDictionary = new Dictionary<MobType, int>();

    void Awake()
    {
        if (Instance != null)
        {
            Destroy(gameObject);
            return;
        }
        
        Instance = this;

        // When two entries share a type, only the earlier one is kept; for example, entries of
        // types A, B, A map A to 0, and the entry at index 2 is never read.
        for (int i = 0; i < parameters.Length; i++)
        {
            if (!mobsDictionary.ContainsKey(parameters[i].type))
            {
                mobsDictionary.Add(parameters[i].type, i);
            }
        }
    }

    public float GetHealthByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            // Equal bounds skip the roll; otherwise the float overload of Random.Range can return
            // any value from min to max inclusive, so bounds 80 and 120 may give 97.3.
            if (parameters[index].minHealth == parameters[index].maxHealth)
            {
                return parameters[index].minHealth;
            }
            return Random.Range(parameters[index].minHealth, parameters[index].maxHealth);
        }

        // A type missing from the table yields 0 rather than an error, and every getter below
        // follows the same rule.
        return 0f;   
    }

    public float GetMaxHealthByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            return parameters[index].maxHealth;
        }

        return 0f;
    }

    public float GetAttackByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            if (parameters[index].minAttack == parameters[index].maxAttack)
            {
                return parameters[index].minAttack;
            }
            return Random.Range(parameters[index].minAttack, parameters[index].maxAttack);
        }

        return 0f;
    }

    public float GetMaxAttackByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            return parameters[index].maxAttack;
        }

        return 0f;
    }

    public float GetSpeedByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            if (parameters[index].minSpeed == parameters[index].maxSpeed)
            {
                return parameters[index].minSpeed;
            }
            return Random.Range(parameters[index].minSpeed, parameters[index].maxSpeed);
        }

        return 0f;
    }

    public float GetMaxSpeedByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            return parameters[index].maxSpeed;
        }

        return 0f;
    }

    public float GetAttackSpeedByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            if (parameters[index].minAttackSpeed == parameters[index].maxAttackSpeed)
            {
                return parameters[index].minAttackSpeed;
            }
            return Random.Range(parameters[index].minAttackSpeed, parameters[index].maxAttackSpeed);
        }

        return 0f;
    }

    public float GetMaxAttackSpeedByType(MobType type)
    {
        int index = -1;

        if (!mobsDictionary.TryGetValue(type, out index)) index = -1;

        if (index != -1)
        {
            return parameters[index].maxAttackSpeed;
        }

        return 0f;
    }
}
