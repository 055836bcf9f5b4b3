/*
 * Tests single components against a GameScene that never starts: a blood bar that follows and
 * drains with its fighter, effects that move, scale and destroy themselves on timers, and a skill
 * animator that stops despite an empty particle slot. The constructor resets the scene and
 * registers the inactive GameScene as the shared instance before any test builds its objects.
 */
using UnityEngine;
using Xunit;

public class ComponentTests
{
    private readonly GameScene scene;

    public ComponentTests()
    {
        TestScene.Fresh();
        // Tagged MainCamera so that Camera.main resolves to this camera.
        new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0, 5, -20);
        GameObject root = new GameObject("GameScene");
        // The root is deactivated and the component disabled so the scene's own startup never
        // runs, while GameScene.Instance still points at it for components that look the scene up.
        root.SetActive(false);
        scene = root.AddComponent<GameScene>();
        scene.enabled = false;
        GameScene.Instance = scene;
    }

    [Fact]
    public void BloodBarFollowsItsFighterAndShrinksWithItsBlood()
    {
        GameObject target = new GameObject("Fighter");
        target.SetActive(false);
        Fighter fighter = target.AddComponent<Fighter>();
        fighter.BloodOrigin = 200;
        fighter.Blood = 200;
        GameObject bar = TestScene.Prefab("Bar", typeof(BloodBar));
        bar = Object.Instantiate(bar);
        BloodBar blood = bar.GetComponent<BloodBar>();
        blood.SetFollowTarget(target, fighter);
        target.transform.position = new Vector3(3, 1, 0);
        Engine.RunFrames(1);
        // The bar sits 4.5 above its fighter, so (3, 1, 0) becomes (3, 5.5, 0) after one frame.
        Assert.Equal(new Vector3(3, 5.5f, 0), bar.transform.position);

        fighter.Blood = 50;
        // The front bar's scale is blood over origin, 50 / 200 = 0.25, and is set at once; the
        // back bar eases to the same width within 0.4 s.
        blood.Action_Hurt();
        Assert.Equal(0.25f, blood.Obj_Front.transform.localScale.x);
        Engine.RunSeconds(0.4f);
        Assert.Equal(0.25f, blood.Obj_Back.transform.localScale.x, 3);

        fighter.BodyGlowMaterial = new Material();
        fighter._SkillTemplate = SkillTemplate.Tem("103");
        fighter.Blood = 0;
        // At zero blood the hurt hides the whole bar.
        blood.Action_Hurt();
        Assert.False(bar.activeSelf);
    }

    [Fact]
    public void EffectsMoveAndGoAway()
    {
        GameObject effect = new GameObject("Effect");
        effect.AddComponent<AutoDestory>().Init(0.5f);
        GameObject car = new GameObject("Car");
        car.transform.position = new Vector3(5, 0, 0);
        car.AddComponent<CarMove>();
        GameObject icon = new GameObject("Icon");
        icon.AddComponent<UITweenMotion>();
        // The effect lives 0.5 s, so it is still present at 0.3 s and gone by 0.6 s; a destroyed
        // object compares equal to null.
        Engine.RunSeconds(0.3f);
        Assert.True(effect != null);
        Assert.True(car.transform.position.x < 5);
        Assert.True(icon.transform.localScale.x > 1.4f);
        Engine.RunSeconds(0.3f);
        Assert.True(effect == null);
        Assert.True(icon.transform.localScale.x < 1.1f);
        Engine.RunSeconds(1f);
        Assert.True(car == null);
    }

    [Fact]
    public void SkillEffectStopsPastAnEmptyParticleSlot()
    {
        SkillAnimator skill = new GameObject("Skill").AddComponent<SkillAnimator>();
        // A null particle slot must not keep the stop from reaching the animator listed after it.
        skill.PS_Effect_Skill.Add(null);
        skill.Animator_Skill.Add(new GameObject("Effect").AddComponent<Animator>());
        skill.PlaySkillEffect();
        Engine.RunFrames(1);
        skill.StopSkillEffect();
        Assert.True(skill.Animator_Skill[0].GetBool("stop"));
    }
}
