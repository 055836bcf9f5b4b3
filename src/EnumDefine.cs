using UnityEngine;

/// <summary>
/// Declares no members; the game's enums follow it.
/// </summary>
public class EnumDefine
{
}

public enum EnumItemID { Gold, Crystal }
/// <summary>The value's name, with a suffix, is the tracked "method", so the spelling matters.</summary>
public enum EnumTrackEventGetRes { ad, game_result_multiple, continue_noads, test }
public enum EnumTrackEventCostRes { upgrade, buy_skill, buy_role }
public enum EnumAdPosition { GameOverReward, ReLive }
public enum EnumGameResult { Success, Fail, Incomplete }
public enum EnumGameBehavior { None, Skip, Noads, Nothanks, Autoskip }
public enum EnumUISceneType { Main, Play }
public enum EnumFightStatus { None, Idle, Stand, Attack, Jump, Roll, HitGround, Skill_Normal, Skill_Kill }
public enum EnumDirection { None, Left, Right }
/// <summary>
/// Each name is an animator int parameter set to the value; the name without "Play", lowercased,
/// is the state. The code writes PlayStand as 2 and PlayJump as 3.
/// </summary>
public enum EnumAnimationName
{
    PlayIdle = 1, PlayStand = 2, PlayJump = 3, PlayRun, PlayAttack, PlayAttackDown, PlayHit, PlayAirHit, PlayDown2,
    PlayRoll, PlayRollBack, PlaySkill01, PlaySkill02, PlaySkill03, PlayDazao, PlayDazao_start, PlayDazao_lian
}
public enum EnumDamageType { NormalAttack, SkillStorage1, SkillStorage2, SkillStorage3, KillSkill }
public enum EnumAttackType { Normal, Storage, KillSkill }
public enum EnumCameraStatus { Run, ToBattle, InBattle, EndBattle }
public enum EnumCameraShake { Large, Small, Tiny }
public enum EnumCoordinate { Local, Global }
public enum EnumOrientation { Target, Forward }
/// <summary>Cast from SkillTemplate.SkillType.</summary>
public enum EnumSkillType { Skill_Shoot = 1, Skill_Jump = 2, Skill_Move = 3 }
/// <summary>1..4, in the column order of the AI's four weights.</summary>
public enum EnumAISelect { Wait = 1, Flexible = 2, Avoid = 3, Attack = 4 }
/// <summary>The five moves are 1..5, in the column order of the AI's five weights.</summary>
public enum EnumAIAction { None = 0, Action_Forward = 1, Action_Backward = 2, Action_KickForward = 3, Action_KickBackward = 4, Action_Jump = 5, Action_Attack = 6, Action_Skill = 7 }
