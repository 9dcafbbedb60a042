/*
 * Gives a knight armor materials for four slots (body, legs, arms and helmet) when its ability
 * wakes. Each slot has renderers, candidate materials and a chosen index, where -1 means choose at
 * random. Set handles the four slots the same way, one after another.
 */
using UnityEngine;

public class KnightCustomizeAbility : CustomizeMaterialAbility {

	[Header("Body:")]
	public Renderer[] BodyArmorRenderer;
	public Material[] BodyArmorMaterials;
	/// <summary>
	/// A value of -1 means no material is picked yet; any other value must be a valid index into
	/// BodyArmorMaterials, and the same holds for the other three slots.
	/// </summary>
	public int BodyArmorMaterialNumber = -1;

	[Header("Legs:")]
	public Renderer[] LegsArmorRenderer;
	public Material[] LegsArmorMaterials;
	public int LegsArmorMaterialNumber = -1;

	[Header("Arms:")]
	public Renderer[] ArmsArmorRenderer;
	public Material[] ArmsArmorMaterials;
	public int ArmsArmorMaterialNumber = -1;

    [Header("Helmet:")]
	public Renderer[] HelmetArmorRenderer;
	public Material[] HelmetArmorMaterials;
	public int HelmetArmorMaterialNumber = -1;

    public override void AbilityAwake()
    {
        base.AbilityAwake();

        Set();
    }

	protected override void Set()
	{
        if (BodyArmorRenderer != null && BodyArmorMaterials.Length > 0)
		{
			if (BodyArmorMaterialNumber == -1)
			{
				// The integer overload of Random.Range excludes the upper bound, so with 3
				// materials the pick is 0, 1 or 2. Because the pick is stored, a later Set call
				// reuses the same material.
				BodyArmorMaterialNumber = Random.Range(0, BodyArmorMaterials.Length);
			}

			foreach (Renderer item in BodyArmorRenderer)
			{
				item.material = BodyArmorMaterials[BodyArmorMaterialNumber];
			}
		}

        if (LegsArmorRenderer != null && LegsArmorMaterials.Length > 0)
		{
			if (LegsArmorMaterialNumber == -1)
			{
				LegsArmorMaterialNumber = Random.Range(0, LegsArmorMaterials.Length);
			}

			foreach (Renderer item in LegsArmorRenderer)
			{
				item.material = LegsArmorMaterials[LegsArmorMaterialNumber];
			}
		}

        if (ArmsArmorRenderer != null && ArmsArmorMaterials.Length > 0)
		{
			if (ArmsArmorMaterialNumber == -1)
			{
				ArmsArmorMaterialNumber = Random.Range(0, ArmsArmorMaterials.Length);
			}

			foreach (Renderer item in ArmsArmorRenderer)
			{
				item.material = ArmsArmorMaterials[ArmsArmorMaterialNumber];
			}
		}

        if (HelmetArmorRenderer != null && HelmetArmorMaterials.Length > 0)
		{
			if (HelmetArmorMaterialNumber == -1)
			{
				HelmetArmorMaterialNumber = Random.Range(0, HelmetArmorMaterials.Length);
			}

			foreach (Renderer item in HelmetArmorRenderer)
			{
				item.material = HelmetArmorMaterials[HelmetArmorMaterialNumber];
			}
		}
	}
}
