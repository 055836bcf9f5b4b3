/*
 * Drives whole levels through GameScene. Each test opens a level for a chosen level number and map
 * key, presses buttons, swipes and steps frames, then checks fighter states, blood, energy, saved
 * progress and rewards. The helpers build on each other. StartBattle opens a level and reaches its
 * first battle, DefeatEnemy drops the current enemy to one blood and dives into it, and WinLevel
 * repeats that until no enemies are left. The scene field is set by Open, or by WaitFor after a
 * scene change, and every check reads through it.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Battles as the game plays them: started from the splash into the level's scene, its buttons
/// pressed, swipes on the screen, and frames run; the stand-in physics lands jumps and dives and
/// lets the rays meet the fighters.
/// </summary>
public class LevelTests
{
    /// <summary>
    /// Set by Open or by WaitFor; a test that leaves the game scene and comes back must reassign it
    /// before reading it again.
    /// </summary>
    private GameScene scene;

    public LevelTests()
    {
        TestScene.Fresh();
    }

    private void Open(int levelNum, int map)
    {
        // The level number is what the player sees ("Level 1" for Open(1, 0)), and the map is the
        // table row key.
        PlayerData.Instance.SetLevelNum(levelNum);
        PlayerData.Instance.SetLevel(map);
        scene = TestScene.Open<GameScene>();
    }

    private static void RunUntil(Func<bool> done, float seconds)
    {
        // Steps at most seconds × 60 frames and checks done before each one, so 5 s allows 300
        // frames. It never asserts, so callers check the condition again afterwards to fail when
        // time ran out.
        for (int frame = 0; frame < seconds * 60 && !done(); frame++) Engine.RunFrames(1);
    }

    /// <summary>
    /// Presses start and walks into the first enemy, kept still: the battle's start of its AI is
    /// stopped, so that only the fighter acts.
    /// </summary>
    private void StartBattle(int levelNum, int map)
    {
        Open(levelNum, map);
        scene.ccButtonStart_Button.onClick.Invoke();
        // Allows up to 5 s for the walk to reach the enemy.
        RunUntil(() => scene.IsBattle, 5);
        Assert.True(scene.IsBattle);
        scene.StopAllCoroutines();
        scene._Enemy.IsStart = false;
    }

    /// <summary>A jump, and near its top a dive forward.</summary>
    private static void Dive()
    {
        // (0, 200) swipes straight up; 0.85 s later, near the top of the jump, (20, -200) swipes
        // mostly down and slightly forward.
        TestScene.Swipe(0, 200);
        Engine.RunSeconds(0.85f);
        TestScene.Swipe(20, -200);
    }

    /// <summary>Beats the enemy in front with a dive once it is down to its last blood.</summary>
    private void DefeatEnemy()
    {
        // Waits up to 10 s, for example while the next enemy walks in, until a live enemy is in
        // battle and the fighter is back in Stand, so that the dive swipe is accepted.
        RunUntil(() => scene.IsBattle && !scene._Enemy.IsDeath() && scene._Fighter.CurrentStatus == EnumFightStatus.Stand, 10);
        Fighter enemy = scene._Enemy;
        // With the coroutines and the enemy's AI stopped, the enemy can't act, and one blood means
        // the first dive hit kills it.
        scene.StopAllCoroutines();
        enemy.IsStart = false;
        enemy.Blood = 1;
        Dive();
        RunUntil(() => enemy.IsDeath(), 2);
        Assert.True(enemy.IsDeath());
    }

    [Fact]
    public void FirstLevelIsSetUpFromItsMapAndTheFighterWalksIntoTheEnemy()
    {
        // Map "0" puts the enemy at x = 12 with the map's AI blood and a single progress item, and
        // it keeps the charge skill panel hidden.
        Open(1, 0);
        Assert.Equal("Level 1", scene.ccTextLevel_Text.text);
        Assert.Equal("1", scene._Fighter.FighterId);
        Assert.Equal(HPLevelTemplate.Tem("hp1").AttributeSetValuesI, scene._Fighter.Blood);
        Assert.Equal(new Vector3(12, 0, 0), scene._Enemy.transform.position);
        Assert.Equal(scene._MapTemplate.AIHP, scene._Enemy.Blood);
        Assert.Single(scene.List_ProgressItem);
        Assert.False(scene.ccStorageSkill.activeSelf);

        scene.ccButtonStart_Button.onClick.Invoke();
        // Start begins the timer and logs the start with the equipped charge skill 103.
        Assert.True(scene.IsStartRecordTime);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_start_play") && l.Contains("chargeSkill_id=103"));
        Engine.RunSeconds(1f);
        Assert.True(scene._Fighter.transform.position.x > 1);
        Engine.RunSeconds(2f);
        Assert.True(scene.IsBattle);
        Assert.False(scene._Fighter.IsWalk);
        // Within 3 s the fighter has stopped walking no more than 7 units from the enemy, the
        // camera is in its battle state and the first tutorial arrow shows.
        Assert.True(Vector3.Distance(scene._Fighter.transform.position, scene._Enemy.transform.position) <= 7);
        Assert.Equal(EnumCameraStatus.InBattle, TargetFollowing.Instance.CurrentCameraStatus);
        Assert.True(scene.ccImageArrow1.activeSelf);
    }

    [Fact]
    public void SwipesJumpAndLandDiveIntoTheEnemyAndRoll()
    {
        StartBattle(4, 3);
        Fighter fighter = scene._Fighter, enemy = scene._Enemy;
        Assert.Equal(EnumFightStatus.Stand, fighter.CurrentStatus);
        // The jump rises above 2 within 0.5 s and lands back at y = 0, to one decimal, within 3 s.
        TestScene.Swipe(0, 200);
        Assert.Equal(EnumFightStatus.Jump, fighter.CurrentStatus);
        Engine.RunSeconds(0.5f);
        Assert.True(fighter.transform.position.y > 2);
        RunUntil(() => fighter.CurrentStatus == EnumFightStatus.Stand, 3);
        Assert.Equal(0, fighter.transform.position.y, 1);

        // The dive's ray, cast forward from its attack point on the enemy's layer, meets it.
        int blood = enemy.Blood;
        Dive();
        Assert.Equal(EnumFightStatus.Attack, fighter.CurrentStatus);
        RunUntil(() => enemy.Blood < blood, 1);
        // The hit does at least the normal attack damage and pushes the enemy towards positive x,
        // and the fighter ends up still on its left.
        Assert.True(blood - enemy.Blood >= fighter.NormalAttackDamage);
        Engine.RunSeconds(0.1f);
        Assert.True(enemy._Rigidbody.velocity.x > 0);
        RunUntil(() => fighter.CurrentStatus == EnumFightStatus.Stand, 3);
        Assert.True(fighter.transform.position.x < enemy.transform.position.x);

        // Clearing the punishment lockout lets the roll swipe act at once.
        fighter.PunishmentTime = 0;
        TestScene.Swipe(200, 0);
        Assert.Equal(EnumFightStatus.Roll, fighter.CurrentStatus);
        float x = fighter.transform.position.x;
        // RollMoveDis comes from the common table, and the roll must end within 0.25 of it.
        float roll = float.Parse(CommonTemplate.Tem("RollMoveDis").Para);
        // No wall stands in the roll's way, so it covers its whole distance.
        Engine.RunSeconds(1f);
        Assert.InRange(fighter.transform.position.x - x, roll - 0.25f, roll + 0.25f);
    }

    [Fact]
    public void OnACommaDecimalDeviceTheLandingAndHitLockoutsKeepTheirTableTimes()
    {
        TestScene.OnCommaDecimalDevice(() =>
        {
            StartBattle(4, 3);
            Fighter fighter = scene._Fighter;
            TestScene.Swipe(0, 200);
            // Both lockouts come from table values read under the comma culture: the fighter
            // stands again within 0.5 s of HitGround, and HitPunishment sets exactly 0.5.
            RunUntil(() => fighter.CurrentStatus == EnumFightStatus.HitGround, 3);
            Engine.RunSeconds(0.5f);
            Assert.Equal(EnumFightStatus.Stand, fighter.CurrentStatus);
            fighter.PunishmentTime = 0;
            fighter.HitPunishment();
            Assert.Equal(0.5f, fighter.PunishmentTime);
        });
    }

    [Fact]
    public void ThirdLevelMakesTheFighterInvincibleAndFreezesForTheRollPrompt()
    {
        Open(3, 2);
        // Map "2" makes the fighter invincible when the level opens, and the roll prompt (arrow 6)
        // sets timeScale to 0.
        Assert.True(scene._Fighter.Invincible);
        scene.ccButtonStart_Button.onClick.Invoke();
        RunUntil(() => scene.ccImageArrow6.activeSelf, 5);
        Assert.True(scene.ccImageArrow6.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    /// <summary>The challenge level's first enemy beaten; the challenge is offered at the second.</summary>
    private void OfferChallenge()
    {
        // Map "4", played as level 5, is where the challenge is offered; the panel must appear
        // within 8 s of the first kill.
        StartBattle(5, 4);
        DefeatEnemy();
        RunUntil(() => scene.ccChallengeShow.activeSelf, 8);
        Assert.True(scene.ccChallengeShow.activeSelf);
    }

    [Fact]
    public void ChallengeIsOfferedAtItsEnemyAndBringsTheChallengerJumpingIn()
    {
        OfferChallenge();
        Assert.Equal("A challenger appears", scene.ccChallengeTitle_Text.text);
        // The waiting enemy stays stopped while the offer is open.
        Assert.False(scene._Enemy.IsStart);

        scene.ccAcceptChallenge_Button.onClick.Invoke();
        Assert.True(scene.StartChallenge);
        Assert.False(scene.IsRevenge);
        Engine.RunSeconds(2.5f);
        Fighter challenger = scene._Enemy;
        Assert.Equal(scene._MapTemplate.AIsList[1].ReplaceFighter.key, challenger.FighterId);
        // The challenger is the second AI row's replacement fighter with truncated blood, for
        // example AIHP 100 and HpAdd 1.255 give (int)125.5 = 125.
        Assert.Equal((int)(scene._MapTemplate.AIHP * scene._MapTemplate.AIsList[1].HpAdd), challenger.Blood);
        RunUntil(() => challenger.IsStart, 5);
        Assert.True(challenger.IsStart);
        Assert.True(scene.IsGameStart);
        // The challenger jumps in, lands at y = 0 and starts its AI along with the game.
        Assert.Equal(0, challenger.transform.position.y, 1);
    }

    [Fact]
    public void RefusedOrTimedOutChallengeLetsTheEnemyFight()
    {
        OfferChallenge();
        // Leaves the offer unanswered for 2 s plus the table's countdown plus a 0.1 s margin; the
        // panel then closes and the original enemy starts fighting.
        Engine.RunSeconds(2 + float.Parse(CommonTemplate.Tem("ChallengeCountDownTime").Para) + 0.1f);
        Assert.False(scene.ccChallengeShow.activeSelf);
        Assert.True(scene._Enemy.IsStart);
        Assert.False(scene.StartChallenge);
    }

    /// <summary>Waits in battle for the charge to reach its third stage, then presses the skill button.</summary>
    private void ReleaseChargedSkill(string skill)
    {
        RoleInfo role = PlayerData.Instance.GetCurrentRoleInfo();
        // The skill is saved on the current role before the level opens, so the battle's fighter
        // carries it.
        role.EquipmentSkill = skill;
        PlayerData.Instance.SaveRoleInfo(role);
        StartBattle(4, 3);
        // The charge must reach stage 3 within 10 s and light the third glow on the skill button.
        RunUntil(() => scene._Fighter.SkillStage == 3, 10);
        Assert.True(scene.ccshinning_skill_3.activeSelf);
        scene.ccStorageSkillIconImage_Button.onClick.Invoke();
        Assert.True(scene._Fighter.StartReleaseStorageSkill);
        // The release runs through both stage times; 0.2 s after that, the stage is back to 0 and
        // the release has ended.
        Engine.RunSeconds(scene._Fighter._SkillTemplate.SkillStageTime1 + scene._Fighter._SkillTemplate.SkillStageTime2 + 0.2f);
        Assert.Equal(0, scene._Fighter.SkillStage);
        Assert.False(scene._Fighter.StartReleaseStorageSkill);
    }

    [Fact]
    public void ChargedJumpSkillHitsTheEnemyInRange()
    {
        ReleaseChargedSkill("104");
        int blood = scene._Enemy.Blood;
        Engine.RunSeconds(1.3f);
        // Within 1.3 s the enemy loses at least the stage-3 damage.
        Assert.True(scene._Enemy.Blood <= blood - scene._Fighter.SkillStorage3Damage);
    }

    [Fact]
    public void ChargedMoveSkillDashesIntoTheEnemy()
    {
        ReleaseChargedSkill("105");
        float start = scene._Fighter.transform.position.x;
        int blood = scene._Enemy.Blood;
        Engine.RunSeconds(1.3f);
        // The dash carries the fighter more than 3 units forward, hits for at least the stage-3
        // damage and leaves it standing.
        Assert.True(scene._Fighter.transform.position.x > start + 3);
        Assert.True(scene._Enemy.Blood <= blood - scene._Fighter.SkillStorage3Damage);
        Assert.Equal(EnumFightStatus.Stand, scene._Fighter.CurrentStatus);
    }

    [Fact]
    public void ChargedShootSkillSendsAProjectileThatHitsTheEnemyAndFades()
    {
        ReleaseChargedSkill("103");
        int blood = scene._Enemy.Blood;
        Engine.RunSeconds(0.2f);
        // The released skill object carries the projectile: its x rises within 0.05 s, it stops on
        // the hit, and it is destroyed within the following second.
        SkillUnit shot = scene._Fighter.Obj_ReleaseSkill.GetComponent<SkillUnit>();
        Assert.True(shot.StartMove);
        float x = shot.transform.position.x;
        Engine.RunSeconds(0.05f);
        Assert.True(shot.transform.position.x > x);
        Engine.RunSeconds(0.5f);
        Assert.False(shot.StartMove);
        Assert.True(scene._Enemy.Blood <= blood - scene._Fighter.SkillStorage3Damage);
        Engine.RunSeconds(1f);
        Assert.True(shot == null);
    }

    [Fact]
    public void KillSkillPosesThenDashesAtTheEnemyAndStrikesItAgainAndAgain()
    {
        StartBattle(4, 3);
        Fighter fighter = scene._Fighter, enemy = scene._Enemy;
        fighter.EnergyNumber = fighter.Template.SkillKill.SkillEnergy - 1;
        // One energy short of SkillEnergy, the button does nothing.
        scene.ccKillSkill_Button.onClick.Invoke();
        Assert.False(scene.PauseGame);
        fighter.EnergyNumber++;
        // With full energy the press pauses the game and DOTween, shows the pose and spends all
        // the energy.
        scene.ccKillSkill_Button.onClick.Invoke();
        Assert.True(scene.PauseGame);
        Assert.True(scene.ccSkillPoseBg.activeSelf);
        Assert.Equal(0, DG.Tweening.DOTween.timeScale);
        Assert.Equal(0, fighter.EnergyNumber);
        // The pose ends by 1.05 s: everything resumes, the fighter is in Skill_Kill and the
        // release is counted once.
        Engine.RunSeconds(1.05f);
        Assert.False(scene.PauseGame);
        Assert.False(scene.ccSkillPoseBg.activeSelf);
        Assert.Equal(1, DG.Tweening.DOTween.timeScale);
        Assert.Equal(EnumFightStatus.Skill_Kill, fighter.CurrentStatus);
        Assert.Equal(1, GameManager.Instance.KillSkillReleaseCount);
        // The skill's ray marks the enemy in reach; the dash ends beside it and the hits land.
        Assert.True(enemy.IsHitByKillSkill);
        int blood = enemy.Blood;
        Engine.RunSeconds(0.5f);
        // After 0.5 s the fighter stands within 3 units on the enemy's left, and the enemy then
        // loses blood at least twice.
        Assert.InRange(fighter.transform.position.x, enemy.transform.position.x - 3, enemy.transform.position.x);
        RunUntil(() => enemy.Blood < blood, 2);
        int firstHit = enemy.Blood;
        RunUntil(() => enemy.Blood < firstHit, 2);
        Assert.True(enemy.Blood < firstHit);
    }

    [Fact]
    public void KillSkillWithNothingInReachDashesTheWayTheFighterFaces()
    {
        StartBattle(4, 3);
        Fighter fighter = scene._Fighter;
        float start = 15;
        fighter.transform.position = new Vector3(start, 0, 0);
        // The enemy sits EffectMoveDis + 3 to the left of x = 15, beyond the skill's reach, and
        // one frame lets the fighter turn to face it.
        scene._Enemy.transform.position = new Vector3(start - fighter.Template.SkillKill.EffectMoveDis - 3, 0, 0);
        Engine.RunFrames(1);
        Assert.Equal(EnumDirection.Left, fighter.CurrentDirection);
        fighter.EnergyNumber = fighter.Template.SkillKill.SkillEnergy;
        // The enemy is moving at the press: its saved velocity goes back to it, not to the caster.
        scene._Enemy._Rigidbody.velocity = new Vector3(-12, 0, 0);
        scene.ccKillSkill_Button.onClick.Invoke();
        Engine.RunSeconds(1.5f);
        Assert.False(scene._Enemy.IsHitByKillSkill);
        // After 1.5 s the enemy still moves left faster than 5 per second, so its velocity of -12
        // was returned to it after the pause.
        Assert.True(scene._Enemy._Rigidbody.velocity.x < -5);
        Engine.RunSeconds(1.5f);
        // The dash stops a unit short of its reach; with no wall that way, the push after it
        // carries the fighter on by the skill's move distance.
        Assert.Equal(start - fighter.Template.SkillKill.EffectMoveDis + 1 - fighter.Template.SkillKill.KillSkillMoveDis, fighter.transform.position.x, 1);
    }

    [Fact]
    public void DiveHitsDropEnergyAndAKillBringsTheNextEnemy()
    {
        StartBattle(4, 3);
        Fighter first = scene._Enemy;
        Dive();
        RunUntil(() => first.Blood < scene._MapTemplate.AIHP, 1);
        Engine.RunSeconds(2f);
        // One dive hit adds SkillNomalHitAddEnergy to the fighter's energy and shrinks the enemy's
        // bar.
        Assert.Equal(int.Parse(CommonTemplate.Tem("SkillNomalHitAddEnergy").Para), scene._Fighter.EnergyNumber);
        Assert.True(first._BloodBar.Obj_Front.transform.localScale.x < 1);

        DefeatEnemy();
        // Map "3" lists three enemies, so after the first kill the index moves to 1, two enemies
        // remain and the first progress item shows as passed.
        Assert.Equal(1, scene.EnemyIndex);
        Assert.Equal(2, scene.EnemyCount);
        Assert.True(scene.List_ProgressItem[0].Obj_Pass.activeSelf);
        // The kill plays in slow motion for a moment.
        Assert.True(Time.timeScale < 1);
        Engine.RunSeconds(4f);
        Assert.Equal(1, Time.timeScale);
        // Within 4 s time runs at full speed again, the dead enemy is destroyed and the next one
        // waits at x = 24.
        Assert.True(first == null);
        Assert.NotSame(first, scene._Enemy);
        Assert.Equal(24, scene._Enemy.transform.position.x);
        RunUntil(() => scene.IsBattle, 5);
        Assert.True(scene.IsBattle);
    }

    [Fact]
    public void SecondLevelTeachesTheChargeSkillWithTheEnemyWaiting()
    {
        PlayerData.Instance.SetLevelNum(2);
        PlayerData.Instance.SetLevel(1);
        // Level 2 on map "1" is entered through the store's start button, so the game scene is
        // fetched with WaitFor.
        TestScene.Open<StoreScene>().ccStartButton_Button.onClick.Invoke();
        scene = TestScene.WaitFor<GameScene>();
        scene.ccButtonStart_Button.onClick.Invoke();
        Engine.RunSeconds(1.5f);
        Assert.True(scene.IsBattle);
        Assert.True(scene.ccStorageSkill.activeSelf);
        Assert.True(scene.ccImageArrow3.activeSelf);
        // This level fills the charge to stage 3 at once and holds the enemy until the skill is
        // used.
        Assert.Equal(3, scene._Fighter.SkillStage);
        Engine.RunSeconds(3f);
        Assert.False(scene._Enemy.IsStart);
        scene.ccStorageSkillIconImage_Button.onClick.Invoke();
        Assert.False(scene.ccImageArrow3.activeSelf);
        Assert.True(scene._Fighter.StartReleaseStorageSkill);
        // The one stage-3 shot beats the first enemy; at the second, the kill skill beats it.
        RunUntil(() => scene.EnemyIndex == 1 && scene.IsBattle && scene.ccKillSkill.activeSelf, 10);
        Assert.True(scene.ccImageArrow4.activeSelf);
        // Arrow 4 prompts the kill skill, and the win moves play on to level 3 on map "2".
        scene.ccKillSkill_Button.onClick.Invoke();
        RunUntil(() => scene.ccGameOver.activeSelf, 8);
        Assert.True(GameManager.Instance.IsWin);
        Assert.Equal(3, PlayerData.Instance.GetLevelNum());
        Assert.Equal(2, PlayerData.Instance.GetLevel());
    }

    [Fact]
    public void EnemyActsOnItsAiAndGoesOnActingAfterItsJumps()
    {
        Open(4, 3);
        // The fighter is invincible so that the enemy can keep acting for the whole run.
        scene._Fighter.Invincible = true;
        scene.ccButtonStart_Button.onClick.Invoke();
        Engine.RunSeconds(1f);
        Fighter enemy = scene._Enemy;
        Assert.False(enemy.IsStart);
        // The AI row's PauseTime is in milliseconds, so 500 would give a 0.5 s pause.
        Assert.Equal(scene._MapTemplate.AIsList[0].PauseTime / 1000f, enemy.PauseTime);
        int landings = 0, actions = 0;
        bool wasAir = false, wasActing = false;
        // Counts a landing each time the enemy drops from above 0.5 to 0.5 or below, and an action
        // each time AiAction turns on. The loop stops after two landings or 30 s.
        for (int frame = 0; frame < 60 * 30 && landings < 2; frame++)
        {
            Engine.RunFrames(1);
            bool air = enemy.transform.position.y > 0.5f;
            if (wasAir && !air) landings++;
            if (enemy.AiAction && !wasActing) actions++;
            wasAir = air;
            wasActing = enemy.AiAction;
        }
        Assert.True(enemy.IsStart);
        Assert.Equal(2, landings);
        Assert.True(actions >= 2);
        // Coming down onto the next waiting enemy, it passes through to the ground, lands and acts again.
        RunUntil(() => enemy.IsJump, 10);
        Transform next = scene.List_ObjEnemy[1].transform;
        // Placed 4 units above the next waiting enemy with no velocity, so it falls straight onto
        // it.
        enemy.transform.position = next.position + new Vector3(0, 4, 0);
        enemy._Rigidbody.velocity = Vector3.zero;
        RunUntil(() => !enemy.IsJump, 3);
        Assert.InRange(enemy.transform.position.y, -0.1f, 0.1f);
        // AiAction must turn off and then on again, showing that the AI resumed after the landing.
        RunUntil(() => !enemy.AiAction, 3);
        RunUntil(() => enemy.AiAction, 5);
        Assert.True(enemy.AiAction);
    }

    [Fact]
    public void BonusLevelFighterStopsAtItsPointAndBreaksStakesUntilTheTimeIsUp()
    {
        Open(6, 5);
        scene.ccButtonStart_Button.onClick.Invoke();
        RunUntil(() => scene.IsBattle, 5);
        Fighter fighter = scene._Fighter;
        // The fighter stops up to 1 unit short of the map's BattlePoint and stands there.
        Assert.InRange(scene._MapTemplate.BattlePoint - fighter.transform.position.x, 0, 1);
        Assert.Equal(EnumFightStatus.Stand, fighter.CurrentStatus);
        RunUntil(() => scene._Staker != null, 7);
        TestScene.Swipe(0, 200);
        Assert.Equal(EnumFightStatus.Jump, fighter.CurrentStatus);
        // The charge skill is released at the stakes whenever a stage is charged.
        for (int frame = 0; frame < 60 * 20 && scene.StakeIndex == 0; frame++)
        {
            // Presses the skill only when the fighter is standing with a charged stage and no
            // release in progress; the loop ends at the first broken stake or after 20 s.
            if (fighter.CurrentStatus == EnumFightStatus.Stand && fighter.SkillStage >= 1 && !fighter.StartReleaseStorageSkill)
                scene.ccStorageSkillIconImage_Button.onClick.Invoke();
            Engine.RunFrames(1);
        }
        Assert.Equal(1, scene.StakeIndex);
        // The broken stake is counted, the next one, named Stake1, takes its place, and 10 to 14
        // energy drops appear under the 3D root.
        Assert.Equal("1", scene.ccCrackNumber_Text.text);
        Assert.Equal("Stake1", scene._Staker.name);
        Assert.InRange(scene.ccScene3d.GetComponentsInChildren<EnergyDrop>().Length, 10, 14);
        // The level ends on the map's Countdown; one second later the saved map is "6", played as
        // level 7.
        RunUntil(() => scene.IsGameOver, scene._MapTemplate.Countdown + 1);
        Assert.True(scene.IsGameOver);
        Engine.RunSeconds(1);
        Assert.Equal(6, PlayerData.Instance.GetLevel());
        Assert.Equal(7, PlayerData.Instance.GetLevelNum());
    }

    [Fact]
    public void ChargeClimbsAStageEachCooldownAndTheButtonShowsOnlyThePlayersStage()
    {
        StartBattle(4, 3);
        Fighter fighter = scene._Fighter, enemy = scene._Enemy;
        RunUntil(() => fighter.SkillStage == 1, 5);
        Assert.True(scene.ccshinning_skill_1.activeSelf);
        scene.ccStorageSkillIconImage_Button.onClick.Invoke();
        RunUntil(() => fighter.SkillStage == 0, 3);
        // The enemy charges too; only the player's own stages light the button.
        for (int frame = 0; frame < 60 * 10 && enemy.SkillStage < 3; frame++)
        {
            Engine.RunFrames(1);
            Assert.Equal(fighter.SkillStage == 2, scene.ccshinning_skill_2.activeSelf);
            Assert.Equal(fighter.SkillStage == 3, scene.ccshinning_skill_3.activeSelf);
        }
        Assert.Equal(3, enemy.SkillStage);
        Assert.Equal(1, fighter.SkillStage);
        Assert.True(scene.ccshinning_skill_1.activeSelf);
    }

    /// <summary>Beats every enemy of the level and waits for its result screen.</summary>
    private void WinLevel()
    {
        scene.ccButtonStart_Button.onClick.Invoke();
        while (scene.EnemyCount > 0) DefeatEnemy();
        RunUntil(() => scene.ccGameOver.activeSelf, 5);
        Assert.True(scene.ccGameOver.activeSelf);
    }

    [Fact]
    public void WinOnTheLastMapPaysTheRewardWrapsToItsJumpMapAndGoesBackToTheStore()
    {
        // The last key is built from the count minus one, so the map keys are taken to run from 0
        // without gaps.
        int lastMap = MapTemplate.Dic().Count - 1;
        Open(7, lastMap);
        WinLevel();
        Assert.True(GameManager.Instance.IsWin);
        Assert.Equal("Level 7", scene.ccTextGameOverLevel_Text.text);
        Engine.RunSeconds(1f);
        // The totals equal the map's rewards. The saved map becomes the last map's JumpMapKey, and
        // the level number goes from 7 to 8.
        Assert.Equal(scene._MapTemplate.CoinReward, PlayerData.Instance.GetGoldNumber());
        Assert.Equal(scene._MapTemplate.GemReward, PlayerData.Instance.GetCrystalNumber());
        Assert.Equal(int.Parse(MapTemplate.Tem(lastMap.ToString()).JumpMapKey), PlayerData.Instance.GetLevel());
        Assert.Equal(8, PlayerData.Instance.GetLevelNum());
        RunUntil(() => scene.ccButtonNext.activeSelf, 3);

        scene.ccButtonNext_Button.onClick.Invoke();
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_end_play") && l.Contains("result=success"));
        StoreScene store = TestScene.WaitFor<StoreScene>();
        // After the Next press, the store shows the new level number.
        Assert.Equal("Level 8", store.ccProgressText1_Text.text);
    }

    [Fact]
    public void RecommendedSkillIsOfferedAfterTheWinPlayedInATrialAndGot()
    {
        Open(4, 3);
        SkillTemplate skill = scene._MapTemplate.ResultRecommendedSkill;
        // The map's recommended skill starts unowned; after the win it is offered together with
        // role "2".
        Assert.False(PlayerData.Instance.GetSkillInfo(skill.key).IsOwn);
        WinLevel();
        Assert.Equal(skill.key, GameManager.Instance.RecommendSkillId);
        Assert.Equal("2", GameManager.Instance.RecommendRoleId);
        RunUntil(() => scene.ccButtonNext.activeSelf, 3);
        scene.ccButtonNext_Button.onClick.Invoke();

        StoreScene store = TestScene.WaitFor<StoreScene>();
        Assert.True(store.ccRecommondSkill.activeSelf);
        Assert.Equal(skill.UISkillName.text, store.ccRecommondSkillName_Text.text);
        Assert.True(store.ccRecommondSkillButton.activeSelf);
        Assert.False(store.ccRecommondSkillButtonGet.activeSelf);
        // The trial opens the game with fighter 2 and the skill, invincible; going back swaps the
        // trial button for the get button.
        store.ccRecommondSkillButton_Button.onClick.Invoke();

        scene = TestScene.WaitFor<GameScene>();
        Assert.Equal("2", scene._Fighter.FighterId);
        Assert.Equal(skill.key, scene._Fighter._SkillTemplate.key);
        Assert.True(scene._Fighter.Invincible);
        scene.ccButtonBack_Button.onClick.Invoke();

        store = TestScene.WaitFor<StoreScene>();
        Assert.True(store.ccRecommondSkillButtonGet.activeSelf);
        Assert.False(store.ccRecommondSkillButton.activeSelf);
        store.ccRecommondSkillButtonGet_Button.onClick.Invoke();
        // Getting the skill marks it owned, clears the recommendation and hides the panel.
        Assert.True(PlayerData.Instance.GetSkillInfo(skill.key).IsOwn);
        Assert.Equal("", GameManager.Instance.RecommendSkillId);
        Assert.False(store.ccRecommondSkill.activeSelf);
    }

    /// <summary>The enemy is left to shoot its charge skill only, at a fighter with one blood left.</summary>
    private void LoseToTheEnemy()
    {
        RunUntil(() => scene.IsBattle && !scene._Enemy.IsDeath(), 10);
        Fighter enemy = scene._Enemy;
        // The keys are copied into a list so that the loop does not enumerate the dictionary it
        // writes to. Every choice gets weight 1 for Attack and 0 otherwise.
        foreach (var choice in new[] { enemy.SelfStatePercentDic, enemy.PlayerFlexiblePercentDic, enemy.PlayerAttackPercentDic })
            foreach (EnumAISelect select in new System.Collections.Generic.List<EnumAISelect>(choice.Keys)) choice[select] = select == EnumAISelect.Attack ? 1 : 0;
        enemy.AttackPercentDic[EnumAIAction.Action_Attack] = 0;
        scene._Fighter.Blood = 1;
        // Allows up to 20 s for the enemy's hit, and the lose panel must be the one showing.
        RunUntil(() => scene.ccGameOver.activeSelf, 20);
        Assert.True(scene.ccGameLose.activeSelf);
    }

    [Fact]
    public void LoseScreenPaysTheDecayedRewardAndRevivesByAdWithTheEnemiesLeft()
    {
        Open(4, 3);
        scene.ccButtonStart_Button.onClick.Invoke();
        DefeatEnemy();
        LoseToTheEnemy();
        Assert.True(scene.ccButtonRevive.activeSelf);
        // Half the map's 100 gold, cut to tens, less 2.
        Assert.Equal(48, PlayerData.Instance.GetGoldNumber());
        // The loss keeps level 4 and offers a revive.
        Assert.Equal(4, PlayerData.Instance.GetLevelNum());

        // With no ad available, the revive shows a tip, logs the failed ad and leaves the game
        // over.
        scene.ccButtonRevive_Button.onClick.Invoke();
        Assert.Equal("No ad is available now", scene.ccTipsPointTransform.GetChild(0).GetComponentInChildren<UnityEngine.UI.Text>().text);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_ad_show_end") && l.Contains("result=failed"));
        Assert.True(scene.IsGameOver);

        YHApplicationImp.IncentivizedAdAvailable = true;
        // Once an ad is available, the revive makes the fighter invincible, keeps the two enemies
        // that were left with the next at x = 24, and sets NoChallenge.
        scene.ccButtonRevive_Button.onClick.Invoke();
        Engine.RunFrames(1);
        Assert.True(scene._Fighter.Invincible);
        Assert.Equal(2, scene.EnemyCount);
        Assert.Equal(24, scene._Enemy.transform.position.x);
        Assert.True(GameManager.Instance.NoChallenge);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_revive"));
    }

    [Fact]
    public void ChallengeLossPaysItsRatesAndStillMovesOn()
    {
        OfferChallenge();
        scene.ccAcceptChallenge_Button.onClick.Invoke();
        Engine.RunSeconds(2.5f);
        RunUntil(() => scene._Enemy.IsStart, 5);
        LoseToTheEnemy();
        Engine.RunSeconds(1);
        // A challenge loss offers no revive, yet the saved map still moves from 4 to 5.
        Assert.False(scene.ccButtonRevive.activeSelf);
        // The decayed 48 gold, times the challenge's second rate 1 and second factor 10.
        Assert.Equal(480, PlayerData.Instance.GetGoldNumber());
        Assert.Equal(5, PlayerData.Instance.GetLevel());
    }

    [Fact]
    public void RevengeWinCountsTheChallengeAndForgetsTheChallenger()
    {
        // A stored challenger pair turns the offer into a revenge against fighter 3.
        PlayerData.Instance.SetChallengeAI("3", "ai3");
        OfferChallenge();
        Assert.Equal("Revenge!", scene.ccChallengeTitle_Text.text);
        scene.ccAcceptChallenge_Button.onClick.Invoke();
        Assert.True(scene.IsRevenge);
        Engine.RunSeconds(2.5f);
        Assert.Equal("3", scene._Enemy.FighterId);
        RunUntil(() => scene._Enemy.IsStart, 5);
        DefeatEnemy();
        RunUntil(() => scene.ccGameOver.activeSelf, 5);
        // The revenge win counts one challenge, clears the stored pair and moves on to map 5.
        Assert.Equal(1, PlayerData.Instance.GetChallengeNubmer());
        Assert.Equal("", PlayerData.Instance.GetChallengeAI());
        Assert.Equal(5, PlayerData.Instance.GetLevel());
    }
}
