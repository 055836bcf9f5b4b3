/*
 * Moves a fighter through a skill dash that deals at most one hit per call, shows the glow for the
 * current charge stage, and runs a white-flash transition that swaps in the next opponent.
 * DoSkillDamageWithMove raycasts along the fighter's facing to find where the dash stops, then
 * tweens the fighter there. On each tween update it either aborts, if the fighter has died or was
 * hit by a kill skill, or checks whether the player and opponent are close enough to land the hit.
 * FlashWhite fades to white, resets the player and its charge-skill icons, destroys the current
 * enemy, then fades back and calls SetAppointEnemy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Globalization;

public partial class GameScene:SceneBase {
	public List<GameObject> List_ObjGlass = new List<GameObject> ();
	public List<GameObject> List_ObjEnemy = new List<GameObject> ();
	public List<GameObject> List_NeedDestoryObj = new List<GameObject> ();
	public List<BattleProgressItem> List_ProgressItem = new List<BattleProgressItem>();
	private float ChallengeCountDownTime = 5f;
	private float ChallengeOriginCountDownTime = 5f;
	public List<GameObject> CarList = new List<GameObject> ();

	/// <summary>
	/// 通过移动效果造成伤害
	/// </summary>
	public void DoSkillDamageWithMove(Fighter fighter,int damage,int skillStage){
		bool damageSymbol = false;
		Vector3 targetPos = fighter.transform.localPosition;
		// Only colliders on layer 14 can stop the dash.
		int layerMask = 1 << 14;
		RaycastHit hit;
		Vector3 dir;
		Vector3 rayPosOffset = Vector3.zero;
		if (fighter.CurrentDirection == EnumDirection.Left){
			dir = Vector3.left;
		}else{
			dir = Vector3.right;
		}
		// The ray starts 2.5 up, and 3.5 forward or back in z depending on side, so the ray clears
		// the fighter's own body.
		if (fighter.IsEnemy){
			rayPosOffset = new Vector3(0f,2.5f,3.5f);
		}else{
			rayPosOffset = new Vector3(0f,2.5f,-3.5f);
		}
		Ray ray = new Ray(fighter.transform.localPosition + rayPosOffset, dir);
		Debug.DrawRay(fighter.transform.localPosition + rayPosOffset, dir * fighter._SkillTemplate.EffectMoveDis, Color.red);
		// A hit stops the dash at the hit x, keeping y and z; otherwise it runs the full distance,
		// e.g. EffectMoveDis 6 facing left from x 10 ends at x 4.
		if(Physics.Raycast(ray,out hit,fighter._SkillTemplate.EffectMoveDis,layerMask))
			targetPos = new Vector3(hit.point.x,fighter.transform.localPosition.y,fighter.transform.localPosition.z);
		else
			targetPos = fighter.transform.localPosition + new Vector3(fighter._SkillTemplate.EffectMoveDis*dir.x,0,0);
		// Tween time is distance over speed, so 6 units at PlayerMoveSpeed 12 takes 0.5 seconds.
		float dis = Mathf.Abs(fighter.transform.localPosition.x - targetPos.x);
		if (fighter._SkillTemplate.Loop == 1){
			fighter._SkillAnimator.PlayCtrlSkillEffect();
		}
		fighter.transform
			.DOMove(targetPos,dis/fighter._SkillTemplate.PlayerMoveSpeed)
			.OnUpdate(delegate {
			if (fighter.IsDeath() || fighter.IsHitByKillSkill){
				if (fighter._SkillTemplate.Loop == 1){
					fighter._SkillAnimator.StopCtrlSkillEffect ();
					if (fighter.IsEnemy){
						fighter.AiAction = false;
						fighter.AiPauseTime = fighter.PauseTime;
					}
				}else{
					fighter._SkillAnimator.StopCtrlSkillEffect();
					fighter.AiPauseTime = fighter.PauseTime;
				}
				fighter.transform.DOKill();
				fighter.IsReleaseEquipSkill = false;
				return;
			}
			if (!damageSymbol){
				// Distance is always measured from the player to the opponent, whichever side is
				// dashing; a non-null _Staker overrides _Enemy as the opponent.
				Vector2 playerPos = _Fighter.transform.localPosition;
				Vector2 opponentPos = Vector3.zero;
				if (_Enemy != null){
					opponentPos = _Enemy.transform.localPosition;
				}
				if (_Staker != null){
					opponentPos = _Staker.transform.localPosition;
				}
				if (Vector3.Distance(playerPos,opponentPos) < 3f && !_Fighter.IsRollAnimPlay){
					// Returning here leaves damageSymbol false, so the hit is retried on later
					// updates once the enemy's roll ends.
					if ((_Enemy != null) && _Enemy.IsRollAnimPlay){
						return;
					}
					SampleSound2D.PlayEffect ("2008");
					fighter.PunishmentTime = 0.2f;
					fighter.SuperArmor = false;
					// Only looping skills stop at the hit point; others keep sliding to the target
					// without dealing further damage.
					if (fighter._SkillTemplate.Loop == 1){
						fighter.transform.DOKill();
						fighter.PlayStand();
					}
					if (fighter.IsEnemy){
						fighter.AiAction = false;
						fighter.AiPauseTime = fighter.PauseTime;
						_Fighter.SkillHit (damage, _Fighter.transform.position + new Vector3 (0f, 1.5f, 0f), fighter.CurrentDirection,skillStage);
						_Fighter.CreatSkillHitEffectByPos(_Enemy._SkillTemplate.HitEffectPath);
					}else {
						if (_Enemy != null){
							_Enemy.SkillHit (damage, _Enemy.transform.position + new Vector3 (0f, 1.5f, 0f), fighter.CurrentDirection,skillStage);
							_Enemy.CreatSkillHitEffectByPos(_Fighter._SkillTemplate.HitEffectPath);
						}
						if (_Staker != null){
							_Staker.Hit (_Fighter.CurrentDirection);
						}
					}
					// Setting this flag limits the call to a single hit.
					damageSymbol = true;
					fighter._SkillAnimator.StopCtrlSkillEffect();
					fighter.CurrentStatus = EnumFightStatus.Stand;
					fighter.IsReleaseEquipSkill = false;
				}
			}
		}).OnComplete(delegate{ 
			// Cleanup on arrival runs only for looping skills.
			if (fighter._SkillTemplate.Loop == 1){
				fighter.SuperArmor = false;
				fighter._SkillAnimator.StopCtrlSkillEffect();
				fighter.PlayStand();
				fighter.CurrentStatus = EnumFightStatus.Stand;
				fighter.IsReleaseEquipSkill = false;
				if (fighter.IsEnemy){
					fighter.AiAction = false;
					fighter.AiPauseTime = fighter.PauseTime;
				}
			}
		});
	}

	/// <summary>
	/// Hides all three stage glows, then shows the one for stage 1, 2 or 3; any other value leaves
	/// all of them hidden.
	/// </summary>
	public void SetStorageSkillEffect(int stage){
		ccshinning_skill_1.SetActive (false);
		ccshinning_skill_2.SetActive (false);
		ccshinning_skill_3.SetActive (false);
		if (stage == 1) {
			ccshinning_skill_1.SetActive (true);
			ccshinning_skill_1_ParticleSystem.Play ();
		}
		if (stage == 2) {
			ccshinning_skill_2.SetActive (true);
			ccshinning_skill_2_ParticleSystem.Play ();
		}
		if (stage == 3) {
			ccshinning_skill_3.SetActive (true);
			ccshinning_skill_3_ParticleSystem.Play ();
		}
	}

	public void FlashWhite(){
		IsGameStart = false;
		ccFlashWhite.SetActive (true);
		DOTweenModuleUI.DOFade(ccFlashWhite_Image,1f,1f).OnComplete(delegate{
			// EnemyPos is a comma-separated list indexed by EnemyIndex and parsed with invariant
			// culture; the player is placed 8 units left of it, e.g. 20 gives 12.
			float pos = float.Parse(_MapTemplate.EnemyPos.Split(',')[EnemyIndex], CultureInfo.InvariantCulture) ;
			AITemplate at = _MapTemplate.AIsList[EnemyIndex];
			_Fighter.IsStart = false;
			_Fighter.transform.localPosition = new Vector3(pos - 8f,0f,0f);
			_Fighter.CurrentDirection = EnumDirection.Right;
			_Fighter.CheckAttackDirection();
			_Fighter.SkillStage = 1;
			_Fighter.RollJump = false;
			Instance.ccStorageSkillIcon1_Image.fillAmount = 1f;
			Instance.ccStorageSkillIcon2_Image.fillAmount = 0f;
			Instance.ccStorageSkillIcon3_Image.fillAmount = 0f;
			Instance.ccStorageSkillIconFront_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,StringTemplate.Tem("@3010").text + _Fighter.SkillStage);
			Instance.SetStorageSkillEffect(_Fighter.SkillStage);
			_Fighter.EnergyNumber = 0 ;
			GameObject.Destroy(_Enemy._BloodBar.gameObject);
			GameObject.Destroy(_Enemy.Obj_Name);
			GameObject.Destroy(_Enemy.gameObject);
			ccTextLevel_Text.text = StringTemplate.Tem("@2073").text;
			TargetFollowing.Instance.SetCameraPos(_Fighter.transform.localPosition, new Vector3(pos,0f,0f));
			// After a 0.2 second pause the white fades out. If GetChallengeAI returns an empty
			// string, the map's AI at EnemyIndex is used; otherwise the second comma-separated
			// field names the AI template.
			GameManager.Instance.DelayDoAction(0.2f,delegate{
				DOTweenModuleUI.DOFade(ccFlashWhite_Image,0f,1f).OnComplete(delegate{
					ccFlashWhite.SetActive (false);
					if(PlayerData.Instance.GetChallengeAI() == ""){
						SetAppointEnemy(at);
					}else{
						AITemplate nextAI = AITemplate.Tem(PlayerData.Instance.GetChallengeAI().Split(',')[1]);
						SetAppointEnemy(nextAI);
					}
				});
			},"delaydo");
		});
	}
}
