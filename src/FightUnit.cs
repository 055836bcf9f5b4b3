/*
 * Drives one fighter in a fight between the scene's _Fighter and _Enemy: it spawns the fighter's
 * name tag, blood bar and smoke, switches animator states, runs the kill-skill dash with its timed
 * damage ticks, and holds battle numbers and AI probability tables. Every animation request goes
 * through SetAnimatorInt, which sets all integer parameters to -1 and then raises only the
 * requested one, and most Play methods do nothing while SuperArmor is set. DoKillSkill first
 * raycasts through GetSkillHitPos, tweens toward the hit point, then starts WaitKillSkill and
 * WaitSkillDamage, which read frame lists from Template.SkillKill and apply damage through
 * WaitKillSkillHit and GetRealDamage. Template and _SkillTemplate must be assigned before
 * SetAttackData or InitUnitBattleData, and SetMaterial before any SetGlowStage call.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using System.Globalization;

public class FightUnit : MonoBehaviour
{
	/// <summary>
	/// Reassigned by GetSkillHitPos and CheckWallPos before each raycast (bit 10 or bit 14), so a
	/// mask set in the Inspector does not survive those calls.
	/// </summary>
	public LayerMask Mask;
    public EnumDirection CurrentDirection;
    public bool IsEnemy;
	/// <summary>
	/// Used as the FighterTemplate key in InitUnitBattleData and compared with PlayerData's fighter
	/// id to decide whether the alternate enemy skin is shown.
	/// </summary>
	public string FighterId;
	public Vector2 NamePos;


	/// <summary>
	/// Filled by SetAttackData from the "x,y" string in Template.AttackPos.
	/// </summary>
	[HideInInspector]
	public Vector2 AttackPoint;

	/// <summary>
	/// Filled by SetAttackData from the three comma-separated values in Template.AttackRayPos.
	/// </summary>
	[HideInInspector]
	public Vector3 RayPos;

	[HideInInspector]
	public float LeftColliderPos;

	[HideInInspector]
	public float RightColliderPos;

    /// <summary>
    /// Cleared together with SuperArmor when the PlaySkill03 follow-up in YieldPlayAnimation runs.
    /// </summary>
    [HideInInspector]
    public bool IsReleaseEquipSkill;  //是否是释放装备技能

    public int EnergyNumber;

   public GameObject Obj_Unit;
   public CapsuleCollider FighterCollider;
	public SphereCollider FighterHeadCollider;

	/// <summary>
	/// 设置角色状态
	/// </summary>
	public EnumFightStatus CurrentStatus;

	/// <summary>
	/// 引用角色技能动画脚本
	/// </summary>
	public SkillAnimator _SkillAnimator;

    /// <summary>
    /// 角色动画
    /// </summary>
    public Animator Animator_FightUnit;

    /// <summary>
    /// 角色刚体
    /// </summary>
    public Rigidbody _Rigidbody;
    /// <summary>
    /// 布娃娃刚体
    /// </summary>
    public Rigidbody _RigidBodyRogDoll;

	#region ui 
	/// <summary>
	/// Replaced by a freshly spawned tag in SetName; Start only hides whatever is assigned at that
	/// moment.
	/// </summary>
	[HideInInspector]
	public GameObject Obj_Name;

	public BloodBar _BloodBar;

	/// <summary>
	/// DoKillSkill activates and plays this smoke's ParticleSystem and WaitKillSkill stops it at
	/// the end; SetSmokeA fills this field on the Fighter it is given.
	/// </summary>
	[HideInInspector]
	public GameObject Obj_SmokeA;
		#endregion
	/// <summary>
	/// 角色模型
	/// </summary>
	public SkinnedMeshRenderer _Render;

    /// <summary>
    /// Shown instead of _Render when this is an enemy using the same fighter id as the player, see
    /// SetColor and SetMaterial.
    /// </summary>
    public SkinnedMeshRenderer _RenderEnemy;

	[HideInInspector]
	public bool AttackAnimLoop;

	[HideInInspector]
	public bool JumpAnimLoop;


	/// <summary>
	/// Read once the main kill-skill hits are done: when true, WaitKillSkill plays the extra stage
	/// and WaitSkillDamage leaves the final-hit animation to that stage; WaitKillSkill sets it back
	/// to false at the end.
	/// </summary>
	[HideInInspector]
	public bool SkillKillAdd;

	/// <summary>
	/// Set to SkillTime when the kill skill starts and to SkillAddTime when the extra stage starts;
	/// a target caught by the dash gets 6, and the finishing launch sets it to 1.
	/// </summary>
	public float PunishmentTime=0;

		/// <summary>
		/// Set to false at the start of every GetSkillHitPos and to true only when its bit-10 ray
		/// hits; every damage tick in WaitKillSkillHit and the final launch check this flag on the
		/// enemy.
		/// </summary>
		public bool IsHitByKillSkill=false;//所击中

	/// <summary>
	/// Cleared after the PlaySkill03 follow-up, after a roll ends, and on the target when the kill
	/// skill ends.
	/// </summary>
	public bool AiAction;

	void Start()
    {
		Obj_Name.SetActive(false);
    }
   
    void Update()
    {
    }

    /// <summary>
    /// 设置玩家名字颜色和头像
    /// </summary>
    /// <param name="fighter"></param>
    public void SetName(Fighter fighter,int index)
    {
		// index selects one AI entry of the current map; the same entry's name key picks the tag's
		// texture cell below.
		AITemplate template = PlayerData.Instance.GetMapTemplate().AIsList[index];
		_AiTemplate = template;
		List_PosX.Clear();
		List_PosY.Clear();
		// Collects the offsets of every name-position entry in dictionary order, so the 1-based
		// name key reads entry key-1 (key 1 reads entry 0).
		foreach(var tem in NamePosTemplate.Dic())
		{
			float x = tem.Value.PosXOffset;
			float y = tem.Value.PosYOffset;
			List_PosX.Add(x);
			List_PosY.Add(y);
		}

		Obj_Name= YHUtils.Instantiate(StringTemplate.Tem("@3001").text, GameScene.Instance.ccScene3d.transform);
		Obj_Name.GetComponent<Name>().SetFollowTarget(this.gameObject, fighter);
		// The key is parsed for every unit; a non-numeric key throws FormatException, and for
		// enemies a key of 0 or above the entry count throws ArgumentOutOfRangeException.
		int namekey = int.Parse(template.Name.key);
		// Only enemy tags shift the texture to a name cell; the player's tag keeps offset zero.
		if (IsEnemy)
            {
			Obj_Name.GetComponent<MeshRenderer>().material.mainTextureOffset = new Vector2(List_PosX[namekey-1], List_PosY[namekey-1]);
        }
            else
            {
			Obj_Name.GetComponent<MeshRenderer>().material.mainTextureOffset = Vector2.zero;
        }
       
        // Tracked in the scene's List_NeedDestoryObj together with the other spawned UI objects.
        GameScene.Instance.List_NeedDestoryObj.Add(Obj_Name);
    }

    /// <summary>
    /// 设置玩家血条
    /// </summary>
    /// <param name="fighter"></param>
    public void SetBloodBar(Fighter fighter)
    {
        // Enemies get the Bloodbar2 prefab and the player Bloodbar1; both follow this object and
        // report for the given fighter, and _BloodBar is what WaitKillSkillHit notifies on damage.
        if (IsEnemy)
        {
            GameObject Obj_BloodBar2 = YHUtils.Instantiate("Entities/MapElement/Bloodbar2", GameScene.Instance.ccScene3d.transform);
				_BloodBar = Obj_BloodBar2.GetComponent<BloodBar>();
				_BloodBar.SetFollowTarget(this.gameObject, fighter);
				GameScene.Instance.List_NeedDestoryObj.Add(Obj_BloodBar2);
        }
        else
        {
            GameObject Obj_BloodBar = YHUtils.Instantiate("Entities/MapElement/Bloodbar1", GameScene.Instance.ccScene3d.transform);
				_BloodBar = Obj_BloodBar.GetComponent<BloodBar>();
				_BloodBar.SetFollowTarget(this.gameObject, fighter);
            GameScene.Instance.List_NeedDestoryObj.Add(Obj_BloodBar);
        }
    }

    public void SetSmokeA(Fighter fighter)
    {
		// The smoke copies this unit's local position once and is parented to the scene root, so
		// it does not follow the unit afterwards.
		var smoke = YHUtils.Instantiate("Effect/Smok_b", GameScene.Instance.ccScene3d.transform);
		fighter.Obj_SmokeA = smoke;
		fighter.Obj_SmokeA.transform.localPosition = this.gameObject.transform.localPosition;
        GameScene.Instance.List_NeedDestoryObj.Add(smoke);
    }

    public void SetColor()
    {
        // The alternate renderer is used only when an enemy shares the player's fighter id; every
        // other case shows _Render and hides _RenderEnemy.
        if (IsEnemy&&PlayerData.Instance.GetFighterId() == FighterId)
        {
            _Render.gameObject.SetActive(false);
            _RenderEnemy.gameObject.SetActive(true);
        }
        else
        {
            _Render.gameObject.SetActive(true);
            _RenderEnemy.gameObject.SetActive(false);
        }
    }

    public void SetAttackData()
    {
        // Parsed with InvariantCulture so a decimal point reads the same on any device locale,
        // e.g. "1.5,2" gives (1.5, 2); a string with fewer parts than needed throws
        // IndexOutOfRangeException.
        string[] data = Template.AttackPos.Split(',');
        AttackPoint = new Vector2(float.Parse(data[0], CultureInfo.InvariantCulture), float.Parse(data[1], CultureInfo.InvariantCulture));
        LeftColliderPos = Template.LeftColliderPos;
        RightColliderPos = Template.RightColliderPos;
        string[] data2 = Template.AttackRayPos.Split(',');
        RayPos = new Vector3(float.Parse(data2[0], CultureInfo.InvariantCulture), float.Parse(data2[1], CultureInfo.InvariantCulture), float.Parse(data2[2], CultureInfo.InvariantCulture));
    }
		#region 动画控制逻辑
		/// <summary>
		/// 播放跑动画
		/// </summary>
		public void PlayRun()
	{
		// While SuperArmor is set, which DoKillSkill does for the whole kill skill, requests to
		// change animation are ignored; the same guard opens most Play methods below.
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayRun);

	}

	/// <summary>
	/// 播放站立动画
	/// </summary>
	public void PlayStand()
    {
		if (SuperArmor) return;
		// Also ignored while a roll is running; the roll's delayed callback clears IsRollAnimPlay
		// and only then calls PlayStand.
		if (IsRollAnimPlay) return;
		SetAnimatorInt(EnumAnimationName.PlayStand);

    }

    public void PlayDown(float time = 0.23f)
    {
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayDown2);
    }

	/// <summary>
	/// Forced, so the state switches at once by name; it also has no SuperArmor guard, which it
	/// needs because DoKillSkill sets SuperArmor just before calling it.
	/// </summary>
	public void PlayKillSkillStart()
	{
		SetAnimatorInt(EnumAnimationName.PlayDazao_start, true);
	}

	public void PlayKillSkill()
	{
		SetAnimatorInt(EnumAnimationName.PlayDazao);
	}
	public void PlayKillSkillAdd()
	{
		SetAnimatorInt(EnumAnimationName.PlayDazao_lian);
	}

    /// <summary>
    /// Must be started with StartCoroutine; after time seconds it sets PlayDown2 without checking
    /// SuperArmor.
    /// </summary>
    public IEnumerator PlayDownUp(float time)
    {
        yield return new WaitForSeconds(time);
		SetAnimatorInt(EnumAnimationName.PlayDown2);

    }

    /// <summary>
    /// 播放向下攻击动画
    /// </summary>
    public void PlayAttackDown(float time = 0.23f)
    {
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayAttackDown);
       
    }

    /// <summary>
    /// 播放攻击动画
    /// </summary>
    public void PlayAttack()
    {
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayAttack);
	}

	/// <summary>
	/// 播放跳跃动画
	/// </summary>
	public void PlayJump(bool crossFade = false)
    {
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayJump);
    }
    public void PlayIdle()
    {
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayIdle);
    }

    public void PlayHit()
    {
		if (SuperArmor) return;
		DebugTool.Instance.Log(IsEnemy.ToString() + "PlayHit" + Time.realtimeSinceStartup);
		SetAnimatorInt(EnumAnimationName.PlayHit);
		// AttackAnimTime comes from the common table in seconds; after it, YieldPlayAnimation
		// raises PlayStand and, if the unit is standing and not armored, plays the stand state
		// directly.
		float time = float.Parse(CommonTemplate.Tem("AttackAnimTime").Para, CultureInfo.InvariantCulture);
		StartCoroutine(YieldPlayAnimation(EnumAnimationName.PlayStand.ToString(), time, (int)EnumAnimationName.PlayStand,EnumAnimationName.PlayHit));
    }

    public void PlayAirHit()
    {
		if (SuperArmor) return;
		SetAnimatorInt(EnumAnimationName.PlayAirHit);

		// After a fixed 0.533 s the unit goes back to the jump state, and is forced there only if
		// it is standing and not armored.
		StartCoroutine(YieldPlayAnimation(EnumAnimationName.PlayJump.ToString(), 0.533f, (int)EnumAnimationName.PlayJump, EnumAnimationName.PlayAirHit));
    }
		#endregion
    public void PlaySkillHit(int num)
    {
		// Restarts the "conhit" state on layer 0 from normalized time 0, so back-to-back hits
		// replay it; WaitKillSkillHit passes 1 or 2 for ordinary ticks and 4 for the final one.
		Animator_FightUnit.Play("conhit" + num, 0, 0f);
    }

	public void PlaySkill01()
    {
		SetAnimatorInt(EnumAnimationName.PlaySkill01, true);
    }

    public void PlaySkill02()
    {
		SetAnimatorInt(EnumAnimationName.PlaySkill02);
    }

    public void PlaySkill03()
    {

		SetAnimatorInt(EnumAnimationName.PlaySkill03);

		// With Loop 0 the stage ends on its own: after SkillLastStageAniTime the follow-up clears
		// the skill flags (see YieldPlayAnimation) and writes 2 into the PlayStand parameter.
		if (_SkillTemplate.Loop == 0)
		{
			StartCoroutine(YieldPlayAnimation(EnumAnimationName.PlayStand.ToString(), _SkillTemplate.SkillLastStageAniTime, 2, EnumAnimationName.PlaySkill03));
		}
    }

	public void PlayRoll()
    {
		// Forced so the roll starts at once; 1 s later a delayed action sets the status back to
		// Stand.
		SetAnimatorInt(EnumAnimationName.PlayRoll, true);
		GameManager.Instance.DelayDoAction(1f, () => {
			CurrentStatus = EnumFightStatus.Stand;
		}, "PlayRoll");
    }
	/// <summary>
	/// 向后翻滚
	/// </summary>
	public void PlayRollBack()
	{
		SetAnimatorInt(EnumAnimationName.PlayRollBack, true);
		GameManager.Instance.DelayDoAction(1f, () => {
			CurrentStatus = EnumFightStatus.Stand;
		}, "PlayRollBack");
	}

	public SkillTemplate EquipmentSkill(SkillTemplate template)
	{
		// The player always gets the skill equipped in PlayerData; an enemy keeps the template
		// passed in.
		if (!IsEnemy)
		{
			return SkillTemplate.Tem(PlayerData.Instance.GetEquipSkillId());
		}
		else
		{
			return template;
		}

	}

	public void DoKillSkill(EnumDirection direction)
	{
		Obj_SmokeA.SetActive(true);
		Obj_SmokeA.GetComponent<ParticleSystem>().Play();
		// Set before GetSkillHitPos and the tweens so that no ordinary Play call can interrupt the
		// dash; WaitKillSkill clears it at the end.
		SuperArmor = true;

		// Must run before the tween: it decides IsHitByKillSkill and freezes the enemy when the
		// ray finds it.
		var targetPos = GetSkillHitPos(direction);
		Vector3 posOffset = Vector3.zero;
		// The offset keeps the caster one unit short on its own side of the hit point. E.g. facing
		// right from x 0 with a hit at x 20: the caster stops at x 19, and time is |20 - 0| / 40 =
		// 0.5 s.
		if (direction == EnumDirection.Left)
		{
			posOffset = new Vector3(1, 0, 0);
		}
		else
		{
			posOffset = new Vector3(-1, 0, 0);
		}
		var offsetPos = new Vector3(targetPos.x, transform.localPosition.y,transform.localPosition.z) + posOffset;
		float time = Mathf.Abs(targetPos.x - transform.localPosition.x) / 40;
		transform.DOMove(offsetPos, time);
		// On arrival, pushTime is the last frame in SkillDamageSharp times FRAMELENGTH ("3,8,12"
		// gives 12 frames); the enemy is pushed only if the dash caught it, while _Fighter is
		// always passed to CheckMoveHitWall.
		transform.DOMove(offsetPos, time).OnComplete(() =>
		{
			float value = int.Parse(Template.SkillKill.SkillDamageSharp.Split(',')[Template.SkillKill.SkillDamageSharp.Split(',').Length-1]);
			float pushTime = GameManager.FRAMELENGTH * value;
            if (GameScene.Instance._Enemy.IsHitByKillSkill)
            {
                CheckMoveHitWall(direction, posOffset, GameScene.Instance._Enemy, pushTime);
            }

            CheckMoveHitWall(direction, posOffset, GameScene.Instance._Fighter, pushTime);
            if(IsEnemy&&IsHitByKillSkill)
            {
					//若是命中击飞，则和metarille恢复碰撞体
                _Rigidbody.velocity = GameScene.Instance.beforeVelocity;
                _Rigidbody.useGravity = true;
            }

		});
		PlayKillSkillStart();

		//释放大招开始时间
		PunishmentTime = Template.SkillKill.SkillTime;



		// Both coroutines take the dash duration as their start delay, so the damage frames are
		// counted from arrival, not from the moment the skill is cast.
		StartCoroutine(WaitKillSkill(Template.SkillKill.SkillTime, time));

		//开启受击
		StartCoroutine(WaitSkillDamage(time));

	}

	public IEnumerator YieldPlayAnimation(string name, float time, int value,EnumAnimationName beforeName)
    {
        yield return new WaitForSeconds(time);

		// Only the PlaySkill03 follow-up ends the skill here: it clears SuperArmor and
		// IsReleaseEquipSkill, and an enemy also gets its AI pause reset.
		if (beforeName == EnumAnimationName.PlaySkill03)
		{
			CurrentStatus = EnumFightStatus.Stand;
			if (_SkillAnimator != null)
				_SkillAnimator.Stage = 1;
			SuperArmor = false;
			IsReleaseEquipSkill = false;

			if (IsEnemy)
			{
				AiAction = false;
				AiPauseTime = PauseTime;
			}
		}
		// Clears all integer parameters and then sets the named one to value, the same pattern
		// SetAnimatorInt uses.
		ResetPlayerAnimatorInt();
		Animator_FightUnit.SetInteger(name, value);
		// After a hit, the target state is forced by name ("PlayStand" becomes "stand", "PlayJump"
		// becomes "jump"), but only if the unit is standing and not armored, so a hit that lands
		// during the kill skill does not pull the unit out of it.
		if (beforeName==EnumAnimationName.PlayAirHit|| beforeName == EnumAnimationName.PlayHit)
		{
			if (!SuperArmor && CurrentStatus == EnumFightStatus.Stand)
			{
				string animname = name.ToString().Replace("Play", "").ToLower();
				Animator_FightUnit.Play(animname);
			}
		}
    }

	/// <summary>
	/// time is SkillTime and addtime the dash duration. With FRAMELENGTH f and a last hit frame of
	/// 29, the first wait after the dash is 30f (one frame past the last hit) and offsettime is
	/// SkillTime - 30f, the rest of the stage.
	/// </summary>
	public IEnumerator WaitKillSkill(float time, float addtime)
	{

		yield return new WaitForSeconds(addtime);

		//走引导第二部大招时候的引导
		if (PlayerData.Instance.GetLevelNum() == 2)
		{
			GameScene.Instance.ccImageArrow5.SetActive(true);
			GameScene.Instance.ccImageArrow5_Button.enabled = false;
			GameManager.Instance.DelayDoAction(1f, () =>
			{
				GameScene.Instance.ccImageArrow5_Button.enabled = true;
			}, "delaydo");
		}
		PlayKillSkill();
		Fighter targetFighter = GameScene.Instance._Enemy;
		// Only the last entry of each frame list is read here; both lists must parse as integers.
		int lastFrame =int.Parse(Template.SkillKill.SkillDamageSharp.Split(',')[Template.SkillKill.SkillDamageSharp.Split(',').Length - 1]);
		int addLastFrame = int.Parse(Template.SkillKill.SkillAddDamageSharp.Split(',')[Template.SkillKill.SkillAddDamageSharp.Split(',').Length - 1]);

		float offsettime = time - GameManager.FRAMELENGTH * (lastFrame + 1);
		// Clears the enemy's integer parameters so the PlaySkillHit calls from the damage ticks
		// are not overridden by a state it held before.
		targetFighter.ResetPlayerAnimatorInt();
		yield return new WaitForSeconds(time-offsettime);
		if (PlayerData.Instance.GetLevelNum() == 2)
			GameScene.Instance.ccImageArrow5.SetActive(false);
		// With the extra stage, it waits out the main stage, starts the extra damage ticks and
		// animation together, and waits until its last hit frame before the finishing launch.
		if (SkillKillAdd)
		{
			yield return new WaitForSeconds(offsettime);
			StartCoroutine(WaitSkillAddDamage());
			PlayKillSkillAdd();
			PunishmentTime = Template.SkillKill.SkillAddTime;
			yield return new WaitForSeconds(addLastFrame* GameManager.FRAMELENGTH);
		}
		GameScene.Instance._Fighter.CheckAttackDirection();
        // The launch uses a random offset of 0 to 1 on x and 1 to 2 on y above the target; the
        // first and second values of HitDeathForce become the x and y of the force.
        if (targetFighter.IsHitByKillSkill)
        {
            var newpos = new Vector3(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(1, 2f), 0);
            targetFighter.PunishmentTime = 1;
            targetFighter._Rigidbody.useGravity = true;

            float downv = float.Parse(Template.SkillKill.HitDeathForce.Split(',')[0], CultureInfo.InvariantCulture);
            float upv = float.Parse(Template.SkillKill.HitDeathForce.Split(',')[1], CultureInfo.InvariantCulture);
            Vector3 hitdown = new Vector3(downv, upv, 0);

			GameScene.Instance._Enemy.SkillKillHit(targetFighter.transform.localPosition+ newpos,CurrentDirection, hitdown);

        }
		// The final wait is the rest of the main stage, or SkillAddTime when the extra stage was
		// played.
		if (!SkillKillAdd)
			yield return new WaitForSeconds(offsettime);
		else
			yield return new WaitForSeconds(Template.SkillKill.SkillAddTime);

		//End
		ResetPlayerAnimatorInt();
		// The stand state is forced by name because SuperArmor is still set at this point, and
		// PlayStand would ignore the request.
		string animname = EnumAnimationName.PlayStand.ToString().Replace("Play", "").ToLower();
		Animator_FightUnit.Play(animname);
		SuperArmor = false;
		CurrentStatus = EnumFightStatus.Stand;
		SkillKillAdd = false;
		targetFighter.AiAction = false;
		Obj_SmokeA.GetComponent<ParticleSystem>().Stop();



	}

	public IEnumerator WaitSkillDamage(float time)
	{
		yield return new WaitForSeconds(time);
		// Hit frames are absolute frame numbers counted from arrival and are expected to rise;
		// each wait is the gap to the previous hit, so "3,8,12" waits 3f, 5f and 4f.
		var hitFrames = Template.SkillKill.SkillDamageSharp.Split(',');
		var damagePercents = Template.SkillKill.SkillDamageSharpValue.Split(',');
		List<int> list = new List<int>();
		List<int> listdamage = new List<int>();
			for (int i = 0; i < hitFrames.Length; i++)
			{
				list.Add(int.Parse(hitFrames[i]));
			}
			// Each percent applies to SkillKillDamage and is truncated: with 200 damage,
			// "20,30,50" gives 40, 60 and 100. The percent list needs at least as many entries as
			// the frame list, or listdamage[i] throws.
			for (int i = 0; i < damagePercents.Length; i++)
			{
				int damagevalue= (int)((float.Parse(damagePercents[i], CultureInfo.InvariantCulture) / 100) * SkillKillDamage);
				listdamage.Add(damagevalue);
			}

		for (int i = 0; i < list.Count; i++)
		{
			if (i == 0)
			{
				yield return new WaitForSeconds(list[i] * GameManager.FRAMELENGTH);
			}
			else
			{
				yield return new WaitForSeconds((list[i] - list[i - 1]) * GameManager.FRAMELENGTH);
			}
			SampleSound2D.PlayEffect("2010");

			// The final-hit animation goes to the main stage's last tick only when no extra stage
			// follows; otherwise WaitSkillAddDamage marks its own last tick.
			if (i == list.Count-1&&!SkillKillAdd)
			{
				WaitKillSkillHit(listdamage[i], true);
			}
			else
			{
				WaitKillSkillHit(listdamage[i]);
			}
		}
	}

	/// <summary>
	/// Same schedule as WaitSkillDamage but with no start delay, because WaitKillSkill starts it at
	/// the right moment; the percents apply to SkillKillAddDamage, and its last tick is always the
	/// final hit.
	/// </summary>
	public IEnumerator WaitSkillAddDamage()
	{
		var hitFrames = Template.SkillKill.SkillAddDamageSharp.Split(',');
		var damagePercents = Template.SkillKill.SkillAddDamageSharpValue.Split(',');
		List<int> list = new List<int>();
		List<int> listdamage = new List<int>();
		for (int i = 0; i < hitFrames.Length; i++)
		{
			list.Add(int.Parse(hitFrames[i]));
		}
		for (int i = 0; i < damagePercents.Length; i++)
		{
			int damagevalue = (int)((float.Parse(damagePercents[i], CultureInfo.InvariantCulture) / 100) * SkillKillAddDamage);
			listdamage.Add(damagevalue);
		}

		for (int i = 0; i < list.Count; i++)
		{
			if (i == 0)
			{
				yield return new WaitForSeconds(list[i] * GameManager.FRAMELENGTH);
			}
			else
			{
				yield return new WaitForSeconds((list[i] - list[i - 1]) * GameManager.FRAMELENGTH);
			}
			SampleSound2D.PlayEffect("2011");
			if (i == list.Count-1)
			{
				WaitKillSkillHit(listdamage[i], true);
			}
			else
			{
				WaitKillSkillHit(listdamage[i]);
			}
		}
	}


	private void WaitKillSkillHit(int damage, bool lastHit = false)
	{
		Fighter targetFighter = GameScene.Instance._Enemy;
		// A dash that missed still runs its ticks, but each tick stops here without damage or
		// effects.
		if (!targetFighter.IsHitByKillSkill)
		{
			return;
		}
		//这里播放震动
		TargetFollowing.DoShakeCamera(EnumCameraShake.Tiny);
		int originDmage = damage;
		bool isCri=false;
		// The crit roll runs on this caster with the player's crit table. A crit counts only if it
		// changes the number, so a multiplier that truncates back to the same damage is shown as a
		// normal hit.
		damage = GetRealDamage(damage, EnumDamageType.KillSkill);
		if (originDmage != damage)
		{
			isCri = true;
		}
		// Blood can go below zero; IsDeath treats any value at or below zero as dead.
		targetFighter.Blood -= damage;
		targetFighter._BloodBar.Action_Hurt?.Invoke();
		Color color = Color.white;
		if (isCri)
		{
			color = new Color(0.953f, 0.670f, 0.153f, 1f);
		}
		// Zero damage shows no floating text, but the shake, hit effect and hit animation still
		// play.
		if (damage > 0)
		{
			GameManager.Instance.PlayerHertTextEffect(targetFighter, new Vector2(0, 0), "-" + damage, color, isCri);

		}

			var newpos = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(1, 2f), 0);
		PlayHitEffect(targetFighter.transform.localPosition + newpos);
		if (Template.SkillKill.HitEffectPath != null)
			 {
				targetFighter.CreatSkillHitEffectByPos(Template.SkillKill.HitEffectPath);
			}

		if (!lastHit)
		{
			// Random.Range with int bounds excludes the upper bound, so ordinary ticks play
			// conhit1 or conhit2.
			targetFighter.PlaySkillHit(UnityEngine.Random.Range(1, 3));
		}
		else
		{
			targetFighter.PlaySkillHit(4);
		}

	}

    /// <summary>
    /// Changes the speed of one clip on a legacy Animation; a null component or a clip name the
    /// component lacks does nothing.
    /// </summary>
    public void SetAnimationSpeed(Animation ani, string name, float speed)
    {
        if (null == ani)
            return;
        AnimationState aniState = ani[name];
        if (aniState)
        {
            aniState.speed = speed;
        }
    }

    public void PlayHitEffect(Vector3 pos)
    {
        GameObject effect = YHUtils.Instantiate("Effect/Hit_01a", GameScene.Instance.ccScene3d.transform);
        // z is pinned to -1 whatever the given position's z is.
        effect.transform.position = new Vector3(pos.x, pos.y, -1);
        effect.AddComponent<AutoDestory>().Init(1.5f);
    }

	public void Taptic()
	{
		GameApplication.Instance.TapticImpact(YHApplication.TapticImpactType.Medium);
	}


	#region  动画播放事件调用

	/// <summary>
	/// 设置动服状态由-1变为其他动作值，不重置动画状态
	/// </summary>
	public void SetAnimatorInt(EnumAnimationName animationName,bool force=false)
	{
		ResetPlayerAnimatorInt();

		if (!force)
		{
			Animator_FightUnit.SetInteger(animationName.ToString(), (int)(animationName));
		}
		else
		{
			string animname = animationName.ToString().Replace("Play", "").ToLower();
			Animator_FightUnit.Play(animname);
			Animator_FightUnit.SetInteger(animationName.ToString(), (int)(animationName));
		}

	}

	/// <summary>
	/// 播放或关闭攻击震爆特效
	/// </summary>
	public void PlayAttackEffect(bool value)
	{
		// Turning on activates each particle object with its emission and triggers "start" on each
		// animator, activating it first if needed; turning off hides the particles and triggers
		// "stop" but leaves the animator objects active.
		if (value)
		{
			if (PS_Effect_Attack.Count>0)
			{
				for (int i = 0; i < PS_Effect_Attack.Count; i++)
				{
					PS_Effect_Attack[i].gameObject.SetActive(value);
					var em= PS_Effect_Attack[i].emission;
					em.enabled = value;
				}

			}

			if (Animator_Attack.Count > 0)
			{
				for (int i = 0; i < Animator_Attack.Count; i++)
				{
					if (Animator_Attack[i] != null)
					{
						if (!Animator_Attack[i].gameObject.activeSelf)
						{
							Animator_Attack[i].gameObject.SetActive(true);
						}
						Animator_Attack[i].SetTrigger("start");
					}
				}
			}

		}
		else
		{
			if (PS_Effect_Attack.Count > 0)
			{
				for (int i = 0; i < PS_Effect_Attack.Count; i++)
				{
					PS_Effect_Attack[i].gameObject.SetActive(value);
					var em = PS_Effect_Attack[i].emission;
					em.enabled = value;
				}

			}

			if (Animator_Attack.Count > 0)
			{

				for (int i = 0; i < Animator_Attack.Count; i++)
				{
					if (Animator_Attack[i] != null)
					{
						Animator_Attack[i].SetTrigger("stop");
					}
				}
			}

		}
	}


	/// <summary>
	/// 强制结束所有攻击特效
	/// </summary>
	public void StopAttackEffect()
	{
			// Clears only pending triggers and does not hide anything; CloseEffect deactivates the
			// objects.
			for (int i = 0; i < Animator_Attack.Count; i++)
			{
				if (Animator_Attack[i] != null)
				{
				ResetAllTriggers(Animator_Attack[i]);
				}
			}
	}

	//停止跳跃特效
	public void StopJumpEffect()
	{
		for (int i = 0; i < Animator_Jump.Count; i++)
		{
			if (Animator_Jump[i] != null)
			{
				ResetAllTriggers(Animator_Jump[i]);
			}
		}

	}

    /// <summary>
    /// 播放或关闭跳跃特效
    /// </summary>
    public void PlayJumpEffect(bool value)
    {
        // The plain jump objects follow value directly; the animators are started or stopped
        // through triggers the same way as in PlayAttackEffect.
        if (Obj_Effect_Jump.Count > 0)
        {
            for (int i = 0; i < Obj_Effect_Jump.Count; i++)
            {
                if (Obj_Effect_Jump[i] != null)
                {
                    Obj_Effect_Jump[i].SetActive(value);
                }
            }
        }

        if (value)
        {
            if (Animator_Jump.Count > 0)
            {
                for (int i = 0; i < Animator_Jump.Count; i++)
                {
										if (Animator_Jump[i] != null)
										{
											if (Animator_Jump[i] != null)
											{
												if (!Animator_Jump[i].gameObject.activeSelf)
												{
													Animator_Jump[i].gameObject.SetActive(true);
												}
												Animator_Jump[i].SetTrigger("start");
											}

										}
									
                }
            }
        }
        else
        {
            if (Animator_Jump.Count > 0)
            {
                for (int i = 0; i < Animator_Jump.Count; i++)
                {
										if (Animator_Jump[i] != null)
										{
											if (Animator_Jump[i] != null)
											{
												Animator_Jump[i].SetTrigger("stop");
											}
										}
                 
                }
            }
        }
    }

    /// <summary>
    /// 结束攻击爆发特效和跳跃时的残影特效
    /// </summary>
    public void CloseEffect()
    {
        // Deactivates every jump animator, attack particle and attack animator object outright,
        // without sending triggers.
        if (Animator_Jump.Count > 0)
        {
            for (int i = 0; i < Animator_Jump.Count; i++)
            {
                if (Animator_Jump[i] != null)
                {
                    Animator_Jump[i].gameObject.SetActive(false);
                }
            }
        }
        if (PS_Effect_Attack.Count > 0)
        {
            for (int i = 0; i < PS_Effect_Attack.Count; i++)
            {
                if (PS_Effect_Attack[i] != null)
                {
                    PS_Effect_Attack[i].gameObject.SetActive(false);
                }
            }
        }

		if (Animator_Attack.Count > 0)
		{
			for (int i = 0; i < Animator_Attack.Count; i++)
			{
				if (Animator_Attack[i] != null)
				{
					Animator_Attack[i].gameObject.SetActive(false);
				}
			}
		}

		if (Animator_Jump.Count > 0)
		{
			for (int i = 0; i < Animator_Jump.Count; i++)
			{
				if (Animator_Jump[i] != null)
				{
					Animator_Jump[i].gameObject.SetActive(false);
				}
			}
		}
    }

	//重置animtor所有trigger
	public void ResetAllTriggers(Animator animator)
	{
		foreach (AnimatorControllerParameter parameter in animator.parameters)
		{
			if (parameter.type == AnimatorControllerParameterType.Trigger)
			{
				string name = parameter.name;
				// For a trigger parameter, GetBool reports whether it is still pending, so only
				// pending triggers are reset.
				if (animator.GetBool(name))
				{
					animator.ResetTrigger(name);
				}
			}
		}
	}
	//重置animtor所有int
	public void ResetPlayerAnimatorInt()
	{
		foreach (AnimatorControllerParameter parameter in Animator_FightUnit.parameters)
		{
			if (parameter.type == AnimatorControllerParameterType.Int)
			{
				string name = parameter.name;
				// -1 is the "off" value that every state change starts from.
				Animator_FightUnit.SetInteger(name, -1);
			}
		}
	}

	public int GetDirValue()
    {
        int dirValue = 1;

        // Returns -1 when the opponent has a greater x, otherwise 1. E.g. player at x 5 and enemy
        // at x 2: gapX is 3, so the enemy gets -1 and the player gets 1; equal positions give 1
        // for both.
        var gapX = GameScene.Instance._Fighter.transform.localPosition.x - GameScene.Instance._Enemy.transform.localPosition.x;
        if (IsEnemy)
        {
            if (gapX>0)
            {
                dirValue = -1;
            }
        }
        else
        {
            if (gapX<0)
            {
                dirValue = -1;
            }
        }

        return dirValue;
    }
	#endregion
	#region shader相关
	/// <summary>
	/// The last material slot of the visible renderer, chosen by SetMaterial; SetGlowStage and
	/// SetShaderFloat both write to it.
	/// </summary>
	public Material BodyGlowMaterial;

	public GameObject Obj_ReleaseSkill;
	public void SetMaterial()
	{
        // Uses the same skin choice as SetColor so the glow goes onto the renderer that is shown.
        if (IsEnemy && PlayerData.Instance.GetFighterId() == FighterId)
            BodyGlowMaterial = _RenderEnemy.materials[_RenderEnemy.materials.Length - 1];
        else
		    BodyGlowMaterial = _Render.materials[_Render.materials.Length - 1];

		ResetGlowColor();
	}

	public void ResetGlowColor()
	{
		SetGlowStage(0);
	}

	//设置材质特效
	public void SetGlowStage(int stage)
	{
		// Stage 0 only zeroes alpha and keeps the other glow values; 1, 2 and every other value
		// set their own color, _juli and _qiangdu, so any stage above 2 (or below 0) gets the
		// third look.
		Color color = BodyGlowMaterial.color;

		if (stage == 0)
		{
			color.a = 0;
		}
		else if (stage == 1)
		{
			SetGlowEffect(true);
			color = new Color(0.1897472f, 0.7146036f, 0.9811321f, 1);
			BodyGlowMaterial.SetFloat("_juli", 0.63f);
			BodyGlowMaterial.SetFloat("_qiangdu", 1);
		}
		else if (stage == 2)
		{
			color = new Color(1.135301f, 0, 0, 1);
			BodyGlowMaterial.SetFloat("_juli", 0.78f);
			BodyGlowMaterial.SetFloat("_qiangdu", 1);
		}
		else
		{
			color = new Color(1.976675f, 0.8f, 0, 1);
			BodyGlowMaterial.SetFloat("_juli", 0.58f);
			BodyGlowMaterial.SetFloat("_qiangdu", 1);
		}

		BodyGlowMaterial.SetColor("_Color", color);

		// Runs for stage 0 as well, so even a reset starts the strength pulse.
		SetShaderFloat(stage);

		if (stage != 0)
		{
            // The effect path is built from the number, so stage 3 loads "Effect/xuli_3".
            PlayXuliEffect("Effect/xuli_" + stage);
		}
	}

	//设置glowshader散开聚开
	public void SetShaderFloat(int stage)
	{
		// Raises _qiangdu to 2.5 over a quarter of SkillStageTime1, then ShaderFloatBack eases it
		// to 1 over the same span: a SkillStageTime1 of 2 gives 0.5 s up and 0.5 s down.
		// _SkillTemplate must be set.
		float riseTime = _SkillTemplate.SkillStageTime1 / 4;
		var glowStrength = BodyGlowMaterial.GetFloat("_qiangdu");
		DOTween.To(() => glowStrength, (a) => glowStrength = a, 2.5f, riseTime).OnUpdate(() =>
		{
			BodyGlowMaterial.SetFloat("_qiangdu", glowStrength);
		});
		StartCoroutine(ShaderFloatBack(riseTime));
	}
		/// <summary>
		/// 在number后继续返回特效强度
		/// </summary>
		/// <param name="time"></param>
		/// <returns></returns>
	IEnumerator ShaderFloatBack(float time)
	{
		// The start value is read once the rise has run, so the glow eases back from its peak.
		yield return new WaitForSeconds(time);
		var glowStrength = BodyGlowMaterial.GetFloat("_qiangdu");
		DOTween.To(() => glowStrength, (a) => glowStrength = a, 1f, time).OnUpdate(() =>
		{

			BodyGlowMaterial.SetFloat("_qiangdu", glowStrength);
		});
	}


	#endregion

	//大招伸展位置的计算
	private Vector3 GetSkillHitPos(EnumDirection Direction)
	{
		Fighter targetFighter = GameScene.Instance._Enemy;
		// Cleared first so that a miss in this call leaves the enemy marked as not hit for every
		// later tick.
		targetFighter.IsHitByKillSkill = false;

		// Only bit 10 is checked here; the fallback cast below switches Mask to bit 14.
		Mask = 1 << 10;
		Ray ray;
		RaycastHit hit;
		Vector3 dir;
		if (Direction == EnumDirection.Left)
		{
			dir = Vector3.left;
		}
		else
		{
			dir = Vector3.right;
		}
		var addvalue = Vector3.zero;
		// The ray starts 2.5 units up and 1.5 units along -z from the caster's pivot and reaches
		// EffectMoveDis in the facing direction.
		addvalue = new Vector3(0, 2.5f, -1.5f);
		ray = new Ray(transform.position+addvalue, dir);
		Debug.DrawRay(transform.position+ addvalue, dir * Template.SkillKill.EffectMoveDis, Color.red);
		// A hit freezes the enemy in the air (zero velocity, no gravity), cancels its charging
		// skill and glow, and returns the hit point at the caster's z; DoKillSkill uses that point
		// as the dash target.
		if (Physics.Raycast(ray, out hit, Template.SkillKill.EffectMoveDis, Mask))
		{
			targetFighter.IsHitByKillSkill = true;
			targetFighter.PunishmentTime = 6;
			targetFighter._Rigidbody.velocity=Vector3.zero;
			targetFighter._Rigidbody.useGravity = false;
			targetFighter.IsHit = true;
			targetFighter.ReleaseSkill = true;
			targetFighter.SkillStage = 0;
			targetFighter.CurrentStatus = EnumFightStatus.Stand;
			targetFighter.SetGlowEffect(false);
			targetFighter.SetGlowStage(0);
			targetFighter._SkillAnimator.StopAllEffect();
			targetFighter.SkillSleepTime = 3;
			targetFighter.TotalDownTime = 0f;
			targetFighter.AIReleaseSkill = false;
			// Cancels every coroutine running on the enemy's component, so none of its pending
			// returns change its animation while it is held.
			targetFighter.StopAllCoroutines();

			return new Vector3(hit.point.x, hit.point.y, transform.localPosition.z);
		}
		else
		{
            // The caster keeps its own velocity; the enemy's saved one goes back to the enemy below.
			_Rigidbody.useGravity = true;

			Mask = 1 << 14;

			if (Physics.Raycast(ray, out hit, Template.SkillKill.EffectMoveDis, Mask))
			{
				targetFighter._Rigidbody.velocity = GameScene.Instance.beforeVelocity;
				targetFighter._Rigidbody.useGravity = true;
                return new Vector3(hit.point.x, hit.point.y, transform.localPosition.z);
			}

			targetFighter._Rigidbody.velocity = GameScene.Instance.beforeVelocity;
            targetFighter._Rigidbody.useGravity = true;
            // If nothing is in range, the dash goes the full EffectMoveDis in the facing direction.
            return transform.localPosition + dir * Template.SkillKill.EffectMoveDis;

		}
	}

	/// <summary>
	/// 计算大招方向的障碍物位置
	/// </summary>
	/// <param name="Direction"></param>
	public float CheckWallPos(EnumDirection Direction)
	{
		RaycastHit hit;
		Vector3 dir;
		if (Direction == EnumDirection.Left)
		{
			dir = Vector3.left;
		}
		else
		{
			dir = Vector3.right;
		}
		// Uses bit 14 only, the same bit as the fallback cast in GetSkillHitPos.
		Mask = 1 << 14;

		// The ray starts 2 units above the pivot and reaches only EffectMoveDis. If no wall is in
		// range, an endless x that way is returned, so the move is not cut short.
		if (Physics.Raycast(new Ray(transform.position + new Vector3(0,2,0), dir), out hit, Template.SkillKill.EffectMoveDis, Mask))
		{
			return hit.point.x;
		}

		// dir.x is -1 or 1, so this is -∞ to the left and +∞ to the right, and the clamps in
		// CheckMoveHitWall never fire.
		return dir.x * float.PositiveInfinity;
	}


	#region  被击中特效播放

    public void PlayXuliEffect(string name)
    {
		if (!IsEnemy)
		{
			Taptic();
		}
        GameObject obj_xuli = YHUtils.Instantiate(name, this.transform);
        string[] pos = _SkillTemplate.XuliEffectPosOffset.Split(',');
        float x = float.Parse(pos[0], CultureInfo.InvariantCulture);
        float y = float.Parse(pos[1], CultureInfo.InvariantCulture);
        obj_xuli.transform.localPosition+=new Vector3(x,y,0);
        obj_xuli.AddComponent<AutoDestory>().LifeTime = 1;
    }

	public void PlayKillSkillEffect()
	{
		GameObject obj_xuli = YHUtils.Instantiate("Effect/kofSkill", this.transform);
		string[] pos = Template.SkillKill.KillSkillEffectPosOffset.Split(',');
		float x = float.Parse(pos[0], CultureInfo.InvariantCulture);
		float y = float.Parse(pos[1], CultureInfo.InvariantCulture);
		obj_xuli.transform.localPosition += new Vector3(x, y, 0);
		obj_xuli.AddComponent<AutoDestory>().LifeTime = 1;
	}
	/// <summary>
	/// 大招经过移动
	/// </summary>
	/// <param name="direction"></param>
	public void CheckMoveHitWall(EnumDirection direction, Vector3 posOffset, Fighter fighter,float movetime)
	{
		// posOffset is +1 on x when facing left, so subtracting it moves the fighter
		// KillSkillMoveDis in the facing direction. Any destination within 3 units of the wall
		// snaps to the wall's x itself: fighter at x 10 facing left with distance 8 gives x 2, and
		// a wall at 0 makes that x 0.
		var pos = fighter.transform.localPosition;
		if (direction == EnumDirection.Left)
		{
			pos = fighter.transform.localPosition - posOffset * Template.SkillKill.KillSkillMoveDis;
			float x = fighter.CheckWallPos(direction);
			if (pos.x < (x + 3))//这里修改了大招走到障碍物位置，改为加减障碍物人物的平面距离
			{
				pos = new Vector3(x, fighter.transform.localPosition.y, fighter.transform.localPosition.z);
			}

		}
		else
		{
			pos = fighter.transform.localPosition - posOffset * Template.SkillKill.KillSkillMoveDis;
			float x = fighter.CheckWallPos(direction);
			if (pos.x > (x - 3))
			{
				pos = new Vector3(x, fighter.transform.localPosition.y, fighter.transform.localPosition.z);
			}
		}

		// movetime is the kill skill's last hit frame in seconds, so the push lasts as long as the
		// hits.
		fighter.transform.DOMove(pos, movetime);
	}
	public void CheckMoveHitWall(EnumDirection direction, Fighter fighter)
	{
		// Roll distance and duration come from the common table; the clamp against the wall works
		// the same as in the kill-skill overload.
		float distancevalue = float.Parse(CommonTemplate.Tem("RollMoveDis").Para, CultureInfo.InvariantCulture);
		float moveTime = float.Parse(CommonTemplate.Tem("RollTime").Para, CultureInfo.InvariantCulture);
        // The longer collider stays until the 1 s callback below restores it.
        SetRollCollider(true);

        var posOffset = new Vector3(1, 0, 0);
        if(direction==EnumDirection.Right)
            posOffset= new Vector3(-1, 0, 0);

        // The destination is taken from the position at call time, while the tween starts 0.2 s
        // later.
        var needdespos = fighter.transform.localPosition;
        if (direction == EnumDirection.Left)
        {
            needdespos = fighter.transform.localPosition - posOffset * distancevalue;
            float x = fighter.CheckWallPos(direction);
            if (needdespos.x < (x + 3))
            {
                needdespos = new Vector3(x, fighter.transform.localPosition.y, fighter.transform.localPosition.z);
            }

        }
        else
        {
            needdespos = fighter.transform.localPosition - posOffset * distancevalue;
            float x = fighter.CheckWallPos(direction);
            if (needdespos.x > (x - 3))
            {
                needdespos = new Vector3(x, fighter.transform.localPosition.y, fighter.transform.localPosition.z);
            }
        }

		// After 1 s the roll is over: collider back to normal, IsRollAnimPlay cleared before
		// PlayStand so its guard lets the call through, an enemy's AI pause reset, and a pending
		// RollJump turned into a status change.
		GameManager.Instance.DelayDoAction(1f, () =>
		{
			SetRollCollider(false);
			IsRollAnimPlay = false;
			PlayStand();
			if (IsEnemy)
			{

				AiAction = false;
				AiPauseTime = PauseTime;
			}
			if (RollJump)
			{
				UpdateFightStatus();
				RollJump = false;
			}
		}, "delaydo");
		GameManager.Instance.DelayDoAction(0.2f, () =>
		{
			fighter.transform.DOMove(needdespos, moveTime); }, "delaydo");
	}

	public void UpdateFightStatus()
    {
       
        // A Jump turns into Attack (the dive) and stops there.
        if (CurrentStatus ==EnumFightStatus.Jump)
        {
            CurrentStatus = EnumFightStatus.Attack;
        }

        else if (CurrentStatus == EnumFightStatus.Stand || CurrentStatus == EnumFightStatus.HitGround|| CurrentStatus == EnumFightStatus.Attack&&!IsRollAnimPlay)
        {
            CurrentStatus = EnumFightStatus.Jump;
            RollJump = false;
        }
    }

    public void SetFighterCollider(float value)
    {
        // FighterHeadCollider is expected to be set whenever FighterCollider is.
        if (FighterCollider == null)
            return;
        // Enemies mirror the offset on z: value 3 gives a center z of -3 on an enemy and +3 on the
        // player; x and y are kept.
        if (IsEnemy)
        {
            FighterCollider.center = new Vector3(FighterCollider.center.x, FighterCollider.center.y, -value);
            FighterHeadCollider.center = new Vector3(FighterHeadCollider.center.x, FighterHeadCollider.center.y, -value);
        }
        else
        {
            FighterCollider.center = new Vector3(FighterCollider.center.x, FighterCollider.center.y,value);
            FighterHeadCollider.center = new Vector3(FighterHeadCollider.center.x, FighterHeadCollider.center.y, value);

        }

    }

    /// <summary>
    /// 播放翻滚时设置长碰撞体，以便闪避子弹
    /// </summary>
    /// <param name="isRoll"></param>
    public void SetRollCollider(bool isRoll)
    {
        // 3 during a roll, 1.5 afterwards.
        if(isRoll)
        {
            SetFighterCollider(3);
        }
        else
        {
            SetFighterCollider(1.5f);
        }
    }

    public void SetGlowEffect(bool showEffect)
    {
    }




	/// <summary>
	/// 播放大招效果
	/// </summary>
	public void CreatSkillHitEffectByPos(string path)
	{
		// Placed 1.5 units above this unit's position with a lifetime of 1.
		DebugTool.Instance.Log(path);
		GameObject effect = YHUtils.Instantiate(path, GameScene.Instance.ccScene3d.transform);
		effect.transform.localPosition = this.transform.position + new Vector3(0f, 1.5f, 0f);
		effect.AddComponent<AutoDestory>().LifeTime = 1.0f;
	}

    #endregion

    /// <summary>
    /// Driven by PlayAttackEffect, StopAttackEffect and CloseEffect; empty lists make those calls
    /// do nothing.
    /// </summary>
    public List<ParticleSystem> PS_Effect_Attack;
    public List<Animator> Animator_Attack;

    /// <summary>
    /// Driven by PlayJumpEffect, StopJumpEffect and CloseEffect.
    /// </summary>
    public List<GameObject> Obj_Effect_Jump;
    public List<Animator> Animator_Jump;

	#region 数值相关内容
	/// <summary>
	/// Set by DoKillSkill and cleared at the end of WaitKillSkill or by the PlaySkill03 follow-up;
	/// while set, most Play methods ignore requests.
	/// </summary>
	public bool SuperArmor;
	public bool Invincible;

	public FighterTemplate Template;

	public SkillTemplate _SkillTemplate;

	/// <summary>
	/// Cleared by the 1 s roll callback; while set, PlayStand is ignored and UpdateFightStatus
	/// leaves Attack as it is.
	/// </summary>
	public bool IsRollAnimPlay;

	/// <summary>
	/// Makes the roll callback run UpdateFightStatus once when the roll ends.
	/// </summary>
	public bool RollJump;

	public int NormalAttackDamage;
	public int SkillStorage1Damage;
	public int SkillStorage2Damage;
	public int SkillStorage3Damage;
	public int SkillKillDamage;
	public int SkillKillAddDamage;

	public CritLevelTemplate _CritTemplate;

	/// <summary>
	/// Overwritten by either InitUnitBattleData; 100 only applies before then.
	/// </summary>
	public int Blood = 100;
	public bool IsDeath()
    {
        return Blood <= 0;
    }

    /// <summary>
    /// Every level is 1-based: level 1 reads entry 0, and 0 or a level beyond the table throws.
    /// _SkillTemplate must be set before this call, and its storage row supplies all three stage
    /// damages.
    /// </summary>
    public void InitUnitBattleData(int hpLevel, int normalAttackLevel, int storageSkillLevel, int KillSkillLevel, int CritLevel)
    {
        FighterTemplate fighterTemplate = FighterTemplate.Tem(FighterId);
        Blood = fighterTemplate.HPDataList[hpLevel - 1].AttributeSetValuesI;
		BloodOrigin = fighterTemplate.HPDataList[hpLevel - 1].AttributeSetValuesI;
		NormalAttackDamage= fighterTemplate.SkillNormal.SkillDataList[normalAttackLevel - 1].AttributeSetValuesI;
		DebugTool.Instance.Log(fighterTemplate.key + "普攻攻击力：" + NormalAttackDamage);
        SkillLevelTemplate skillLevelTemplate = _SkillTemplate.SkillDataList[storageSkillLevel - 1];
		SkillStorage1Damage = skillLevelTemplate.AttributeSetValuesI;
        SkillStorage2Damage = skillLevelTemplate.AttributeSetValuesII;
        SkillStorage3Damage = skillLevelTemplate.AttributeSetValuesIII;
		SkillKillDamage=fighterTemplate.SkillKill.SkillDataList[KillSkillLevel - 1].AttributeSetValuesI;
		SkillKillAddDamage = fighterTemplate.SkillKill.SkillDataList[KillSkillLevel - 1].AppendAttribute;

		_CritTemplate = fighterTemplate.CritDataList[CritLevel - 1];
	}

    /// <summary>
    /// 初始化敌方数值
    /// </summary>
    /// <param name="index"></param>
    public void InitUnitBattleData(int index)
    {
		MapTemplate mTemplate = PlayerData.Instance.GetMapTemplate();
		AITemplate aiTemplate = mTemplate.AIsList[index];
		_AiTemplate = aiTemplate;

        Blood = mTemplate.AIHP;
		BloodOrigin = mTemplate.AIHP;
		NormalAttackDamage = mTemplate.AIAtk;
        // AISkill must hold at least three comma-separated integers, one per storage stage.
        string[] skills = mTemplate.AISkill.Split(',');
        SkillStorage1Damage = int.Parse(skills[0]);
        SkillStorage2Damage = int.Parse(skills[1]);
        SkillStorage3Damage = int.Parse(skills[2]);

		// Only the challenge opponent is scaled, by the template's multipliers and truncated: AIHP
		// 1000 with HpAdd 1.5 gives 1500, which also becomes BloodOrigin. When GetChallengeAI
		// returns text, its second comma-separated field selects the template.
		if (index == GameScene.Instance.EnemyIndex && GameScene.Instance._MapTemplate.LevelType == "challenge")
		{
			if (PlayerData.Instance.GetChallengeAI() != "")
			{
				_AiTemplate = AITemplate.Tem((PlayerData.Instance.GetChallengeAI().Split(','))[1]);
			}
			Blood = (int)(Blood * _AiTemplate.HpAdd);
			BloodOrigin = Blood;
			NormalAttackDamage = (int)(NormalAttackDamage * _AiTemplate.DamageAdd);
			SkillStorage1Damage = (int)(SkillStorage1Damage * _AiTemplate.DamageAdd);
			SkillStorage2Damage = (int)(SkillStorage2Damage * _AiTemplate.DamageAdd);
			SkillStorage3Damage = (int)(SkillStorage3Damage * _AiTemplate.DamageAdd);
		}
	}

    public int GetRealDamage(int originDamage, EnumDamageType edt)
    {
        // For the player only kill-skill damage is rolled; an enemy rolls every type.
        if (!IsEnemy&& edt != EnumDamageType.KillSkill)
        {
            return originDamage;
        }
        DebugTool.Instance.Log("初始伤害：" + originDamage + "伤害类型：" + edt);
        // Always reads the player fighter's crit table, even when this unit is the enemy.
        CritLevelTemplate critLevelTemplate = GameScene.Instance._Fighter._CritTemplate;
        float num = 1;
        // Probabilities and multipliers are stored in thousandths: AtkProbability 250 crits when
        // rand is at most 0.25, and AtkMultipleValue 1500 turns 100 damage into 150. A probability
        // of 1000 always crits, and a type without a case keeps multiplier 1.
        float rand = UnityEngine.Random.Range(0f,1f);
        switch (edt)
        {
            case EnumDamageType.NormalAttack:
                if(critLevelTemplate.AtkProbability/1000f>=rand)
                {
                    num = critLevelTemplate.AtkMultipleValue / 1000f;
                }
                DebugTool.Instance.Log("随机值：" + rand + "概率值" + critLevelTemplate.AtkProbability / 1000f + "加成参数：" + num);
                break;
            case EnumDamageType.SkillStorage1:
                if (critLevelTemplate.SkillStage1Probability / 1000f >= rand)
                {
                    num = critLevelTemplate.SkillStage1MultipleValue / 1000f;
                }
                DebugTool.Instance.Log("随机值：" + rand + "概率值" + critLevelTemplate.SkillStage1Probability / 1000f + "加成参数：" + num);
                break;
            case EnumDamageType.SkillStorage2:
                if (critLevelTemplate.SkillStage2Probability / 1000f >= rand)
                {
                    num = critLevelTemplate.SkillStage2MultipleValue / 1000f;
                }
                DebugTool.Instance.Log("随机值：" + rand + "概率值" + critLevelTemplate.SkillStage2Probability / 1000f + "加成参数：" + num);
                break;
            case EnumDamageType.SkillStorage3:
                if (critLevelTemplate.SkillStage3Probability / 1000f >= rand)
                {
                    num = critLevelTemplate.SkillStage3MultipleValue / 1000f;
                }
                DebugTool.Instance.Log("随机值：" + rand + "概率值" + critLevelTemplate.SkillStage3Probability / 1000f + "加成参数：" + num);
                break;
            case EnumDamageType.KillSkill:
                if (critLevelTemplate.KillSkillProbability / 1000f >= rand)
                {
                    num = critLevelTemplate.KillSkillMultipleValue / 1000f;
                }
                DebugTool.Instance.Log("随机值：" + rand + "概率值" + critLevelTemplate.KillSkillProbability / 1000f + "加成参数：" + num);
                break;
        }
        

        return (int)(originDamage * num); 
	}
	#endregion

	#region Ai相关

	/// <summary>
	/// 技能cd
	/// </summary>
	public float SkillCD = 999;

	/// <summary>
	/// Filled by SetName with one texture offset per name-position entry.
	/// </summary>
	public List<float> List_PosX = new List<float>();
	public List<float> List_PosY = new List<float>();


	/// <summary>
	/// Reset to PauseTime after a roll or the PlaySkill03 follow-up ends on an enemy.
	/// </summary>
	public float AiPauseTime = 0.5f;

	[HideInInspector]
	public float PauseTime;

	[HideInInspector]
	public bool IsActionByPlayer;

	public AITemplate _AiTemplate;

	public EnumAIAction AICurrentAction;

    /// <summary>
    /// The dictionaries are filled with Add and never cleared, so a second call on the same unit
    /// throws ArgumentException on the duplicate keys; this must run once per unit. The challenge
    /// template override matches the one in InitUnitBattleData.
    /// </summary>
    public void InitEnemyAIData(int index)
    {
		DebugTool.Instance.Log("index"+index);
		AITemplate aiTemplate = PlayerData.Instance.GetMapTemplate().AIsList[index];
		_AiTemplate = aiTemplate;

		if (index == GameScene.Instance.EnemyIndex && GameScene.Instance._MapTemplate.LevelType == "challenge")
		{
			if (PlayerData.Instance.GetChallengeAI() != "")
			{
				_AiTemplate = AITemplate.Tem((PlayerData.Instance.GetChallengeAI().Split(','))[1]);
			}
		}

		PauseTime = _AiTemplate.PauseTime / 1000f;
		IsActionByPlayer = _AiTemplate.IsResponse;
        SetSelectPercentDic(_AiTemplate.AutonomousRandom, SelfStatePercentDic);
        SetSelectPercentDic(_AiTemplate.PlayerMobileRandom, PlayerFlexiblePercentDic);
        SetSelectPercentDic(_AiTemplate.PlayerAtkRandom, PlayerAttackPercentDic);

        SetActionPercentDic(_AiTemplate.MobileRandom, FlexiblePercentDic);
        SetActionPercentDic(_AiTemplate.AvoidingRandom, AvoidPercentDic);


        // AtkRandom is a percent split between the two actions: 70 gives 0.7 to attack and 0.3 to
        // skill.
        AttackPercentDic.Add(EnumAIAction.Action_Attack, _AiTemplate.AtkRandom/100f);
        AttackPercentDic.Add(EnumAIAction.Action_Skill, 1- _AiTemplate.AtkRandom / 100f);
    }

	/// <summary>
	/// The starting HP kept after any challenge scaling, while Blood falls during the fight.
	/// </summary>
	public int BloodOrigin = 0;

    /// <summary>
    /// Normalized weights keyed from 1 upward, filled once by InitEnemyAIData.
    /// </summary>
    public Dictionary<EnumAISelect, float> SelfStatePercentDic = new Dictionary<EnumAISelect, float>();
    public Dictionary<EnumAISelect, float> PlayerFlexiblePercentDic = new Dictionary<EnumAISelect, float>();
    public Dictionary<EnumAISelect, float> PlayerAttackPercentDic = new Dictionary<EnumAISelect, float>();

    public Dictionary<EnumAIAction, float> FlexiblePercentDic = new Dictionary<EnumAIAction, float>();
    public Dictionary<EnumAIAction, float> AvoidPercentDic = new Dictionary<EnumAIAction, float>();
    public Dictionary<EnumAIAction, float> AttackPercentDic = new Dictionary<EnumAIAction, float>();

    /// <summary>
    /// 解析并存储AI逻辑配置数据
    /// </summary>
    /// <param name="str"></param>
    /// <param name="dic"></param>
    private void SetSelectPercentDic(string str, Dictionary<EnumAISelect, float> dic)
    {
        // Weights are normalized by their sum: "1,1,2,4" sums to 8 and gives 0.125, 0.125, 0.25
        // and 0.5 for EnumAISelect 1 to 4. A count other than 4 is only logged and parsing goes
        // on; weights that are all zero give NaN entries, and a decimal weight throws in
        // int.Parse.
        var strArray = str.Split(',');
        int sum = 0;

        if (strArray.Length != 4)
        {
            Debug.LogError("数据配置错误，该项数目应该为4");
        }

        for (int i = 0; i < strArray.Length; i++)
        {
            sum = sum+int.Parse(strArray[i]);
        }
		for (int i = 1; i <= strArray.Length; i++)
        {
            float num = float.Parse(strArray[i - 1], CultureInfo.InvariantCulture) / sum;
			dic.Add((EnumAISelect)i, num);
        }

    }

    /// <summary>
    /// 解析并存储AI行为数据
    /// </summary>
    /// <param name="str"></param>
    /// <param name="dic"></param>
    public void SetActionPercentDic(string str, Dictionary<EnumAIAction, float> dic)
    {
        // Same normalization without the count check: "3,1" gives 0.75 and 0.25 for EnumAIAction 1
        // and 2.
        var strArray = str.Split(',');
        int sum = 0;
        for (int i = 0; i < strArray.Length; i++)
        {
            sum += int.Parse(strArray[i]);
        }
        for (int i = 1; i <= strArray.Length; i++)
        {
            float num = float.Parse(strArray[i - 1], CultureInfo.InvariantCulture) / sum;
            dic.Add((EnumAIAction)i, num);
        }

    }
    #endregion
}
