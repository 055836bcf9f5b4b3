/*
 * Runs the game scene's end-of-level and in-fight flow: the win and lose screens that add up
 * rewards and pay them to the player, the pre-fight guide and challenge prompt, the barrels and
 * background cars, and the timed release of skills and their damage. Most branches are picked by
 * `_MapTemplate.LevelType` ("normal", "bonus", "challenge") and by the shared `StartChallenge`
 * flag. Rewards build up in `GameManager.Instance.GetGoldTotal` and `GetCrystalTotal` before the
 * whole total is handed to `PlayerData`. A skill goes from `CreateSkillAtPoint` through
 * `WaitCreatSkill` to a projectile, `DoSkillDamageWithRange` or `DoSkillDamageWithMove`, and the
 * range path tests each frame with `GetPlayerEmeryDistance`.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System;
using System.Globalization;

public partial class GameScene : SceneBase
{
    #region Action

    /// <summary>
    /// 显示玩家获胜界面
    /// </summary>
    private IEnumerator PlayWin(int number)
    {
        if (StartChallenge)
        {
                PlayerData.Instance.AddChallengeNumber();
                PlayerData.Instance.SetChallengeAI("", "");
        }
        // These flags mark the round as over before the two-second pause, so per-frame logic that
        // checks them stops at once rather than after the result screen appears.
        IsGameStart = false;
        IsGameOver = true;
        GameManager.Instance.IsWin = true;
        IsStartRecordTime = false;
        ccBattleCrack.SetActive(false);
        ccRewardLevel.SetActive(false);
        ccBattleCountDown.SetActive(false);

        if(_MapTemplate.LevelType == "bonus")
        {
            ccKillStakerPoint.SetActive(true);
        }
        yield return new WaitForSeconds(2f);
        ccKillStakerPoint.SetActive(false);
        //显示主界面内容
        SampleSound2D.PlayEffect("1005");
        ccGameOver.gameObject.SetActive(true);
        ccTextLevel.gameObject.SetActive(false);

        //得到关卡数
     
        ccTextGameOverLevel_Text.text = string.Format(StringTemplate.Tem("@2001").text, number - 1);

        ccChallengeProgress_Text.text = string.Format(StringTemplate.Tem("@2076").text, PlayerData.Instance.GetChallengeNubmer());

        ccInBattle.gameObject.SetActive(false);
        ccGameLose.gameObject.SetActive(false);
        ccGamePass.gameObject.SetActive(true);
        ccCommonBg.gameObject.SetActive(true);
        ccSuccess.gameObject.SetActive(false);
        ccFail.gameObject.SetActive(false);
        ccButtonRevive.gameObject.SetActive(false);
        ccChallengeProgress.SetActive(false);
        ccGamePassImageText.SetActive(false);
        ccChallengeGamePass.SetActive(false);
        ccButtonBack.SetActive(false);
        ccAds.gameObject.SetActive(true);
        ccImageArrow5.SetActive(false);


        // Normal levels, and challenge levels played without accepting the challenge, pay the
        // map's flat coin and gem reward. The amount paid is the running total, so anything
        // already in `GetGoldTotal` from this run is paid as well. For example, 30 earlier plus a
        // `CoinReward` of 100 shows and adds 160.
        if (_MapTemplate.LevelType == "normal" || (_MapTemplate.LevelType == "challenge" && !StartChallenge))
        {
            ccGamePassImageText.SetActive(true);
            ccWatchAdRewardGold.SetActive(true);
            ccWatchAdRewardGem.SetActive(false);

            GameManager.Instance.GetGoldTotal += _MapTemplate.CoinReward;
            GameManager.Instance.GetCrystalTotal += _MapTemplate.GemReward;

            ccKillStaker.SetActive(false);
            ccGoldRewardNum_Text.text = "" + GameManager.Instance.GetGoldTotal;
            ccCrystalRewardNum_Text.text = "" + GameManager.Instance.GetCrystalTotal;
            ccWatchAdRewardNumber_Text.text = "" + GameManager.Instance.GetGoldTotal;
            PlayerData.Instance.AddGold(GameManager.Instance.GetGoldTotal);
            PlayerData.Instance.AddCrystal(GameManager.Instance.GetCrystalTotal);
            GameManager.Instance.TrackEventGetRes(EnumItemID.Gold, EnumTrackEventGetRes.game_result_multiple, GameManager.Instance.GetGoldTotal, "1");
            GameManager.Instance.TrackEventGetRes(EnumItemID.Crystal, EnumTrackEventGetRes.game_result_multiple, GameManager.Instance.GetCrystalTotal, "1");

        }
        else if(_MapTemplate.LevelType == "bonus")
        {
            ccGamePassImageText.SetActive(true);
            ccWatchAdRewardGold.SetActive(false);
            ccWatchAdRewardGem.SetActive(true);

            // The bonus gem reward scales with the stakes broken: for example, 4 stakes at a
            // `KillGem` of 5 add 20 gems on top of the running total. Gold still gets the flat
            // `CoinReward`. The ad label here shows crystals, because this branch enables the gem
            // ad button.
            ccKillStaker.SetActive(true);
            ccKillStakerNumber_Text.text =""+ StakeIndex;
            GameManager.Instance.GetCrystalTotal += StakeIndex *_MapTemplate.KillGem;
            GameManager.Instance.GetGoldTotal += _MapTemplate.CoinReward;

            ccGoldRewardNum_Text.text = "" + GameManager.Instance.GetGoldTotal;
            ccCrystalRewardNum_Text.text = "" + GameManager.Instance.GetCrystalTotal;
            ccWatchAdRewardNumber_Text.text = "" + GameManager.Instance.GetCrystalTotal;
            PlayerData.Instance.AddGold(GameManager.Instance.GetGoldTotal);
            PlayerData.Instance.AddCrystal(GameManager.Instance.GetCrystalTotal);
            GameManager.Instance.TrackEventGetRes(EnumItemID.Gold, EnumTrackEventGetRes.game_result_multiple, GameManager.Instance.GetGoldTotal, "1");
            GameManager.Instance.TrackEventGetRes(EnumItemID.Crystal, EnumTrackEventGetRes.game_result_multiple, GameManager.Instance.GetCrystalTotal, "1");
        }
        else
        {
            // Only the challenge level played with the challenge accepted reaches this point. A
            // "challenge" level without `StartChallenge` was handled by the first branch, and any
            // other level type pays nothing here.
            if (StartChallenge)
            {
          
                ccChallengeGamePass.SetActive(true);
                ccWatchAdRewardGold.SetActive(false);
                ccWatchAdRewardGem.SetActive(true);
                ccChallengeProgress.SetActive(true);
                ccButtonRank.SetActive(true);

                float challengeRate = 0;
              
               
                // Both config values are comma-separated lists. Entry 0 of
                // `ChallengeStageRewardTimes` is the rate for a plain win, entry 2 the rate for a
                // revenge win, and entry 1 is used on a loss in `PlayLose`. In
                // `ChallengeStageReward`, entry 0 multiplies gems and entry 1 multiplies gold.
                string[] timeArr = CommonTemplate.Tem("ChallengeStageRewardTimes").Para.Split(',');
                string[] magnification = CommonTemplate.Tem("ChallengeStageReward").Para.Split(',');
                if (IsRevenge)
                {
                    challengeRate = float.Parse(timeArr[2], CultureInfo.InvariantCulture);
                }
                else
                {
                    challengeRate = float.Parse(timeArr[0], CultureInfo.InvariantCulture);
                }
                // The reward is the map reward times the rate times the multiplier, cut down to an
                // int. For example, `CoinReward` 100, rate 1.5 and gold multiplier 2 give 300; a
                // result of 299.9 would give 299.
                GameManager.Instance.GetGoldTotal += (int)(_MapTemplate.CoinReward * challengeRate * float.Parse(magnification[1], CultureInfo.InvariantCulture));
                GameManager.Instance.GetCrystalTotal += (int)(_MapTemplate.GemReward * challengeRate * float.Parse(magnification[0], CultureInfo.InvariantCulture));

                ccKillStaker.SetActive(false);
                ccGoldRewardNum_Text.text = "" + GameManager.Instance.GetGoldTotal;
                ccCrystalRewardNum_Text.text = "" + GameManager.Instance.GetCrystalTotal;
                ccWatchAdRewardNumber_Text.text = "" + GameManager.Instance.GetCrystalTotal;
                PlayerData.Instance.AddGold(GameManager.Instance.GetGoldTotal);
                PlayerData.Instance.AddCrystal(GameManager.Instance.GetCrystalTotal);
                GameManager.Instance.TrackEventGetRes(EnumItemID.Gold, EnumTrackEventGetRes.game_result_multiple, GameManager.Instance.GetGoldTotal, "1");
                GameManager.Instance.TrackEventGetRes(EnumItemID.Crystal, EnumTrackEventGetRes.game_result_multiple, GameManager.Instance.GetCrystalTotal, "1");

            }
        }

        // The Next button appears only after two seconds, so the player cannot skip the reward
        // screen before it has been shown.
        GameManager.Instance.DelayDoAction(2f, () =>
        {
            ccButtonNext.gameObject.SetActive(true);

        }, "delaydo");

        // A nonzero `IconOpen` is the key of a fighter that unlocks later; the panel shows its
        // icon and either a completed note or a count of levels still to play.
        if (_MapTemplate.IconOpen != 0)
        {
            ccSuccess.gameObject.SetActive(true);
            FighterTemplate unlockFighter = FighterTemplate.Tem(_MapTemplate.IconOpen);

            ccUnlockRole_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, unlockFighter.UIShowIcon);
            // Levels to go is the fighter's `UnlockLevel` minus this map's numeric key plus the
            // `UnlockAddLevelNumber` setting. For example, 12 − 9 + 1 gives 3. `_MapTemplate.key`
            // must parse as an int.
            int levelsToUnlock = unlockFighter.UnlockLevel - int.Parse(_MapTemplate.key)+ int.Parse(CommonTemplate.Tem("UnlockAddLevelNumber").Para);


            if (_MapTemplate.ResultRecommendedProgress == 1)
            {
                ccSuccessbg.SetActive(true);
                ccUnlockProcessBg.SetActive(false);
                ccUnlockRoleDes.SetActive(true);
                ccUnlockRoleDes_Text.text = StringTemplate.Tem("@2067").text;
            }
            else
            {
                ccSuccessbg.SetActive(false);
                ccUnlockProcessBg.SetActive(true);
                ccUnlockRoleDes.SetActive(true);
                ccUnlockRoleDes_Text.text = string.Format(StringTemplate.Tem("@2042").text, levelsToUnlock);
            }

            ccUnlockProcess_Image.fillAmount = _MapTemplate.ResultRecommendedProgress;

        }
        // This block writes the same icon, texts and bar as the fighter block above. If a map sets
        // both, the recommended skill is what stays on screen.
        if (_MapTemplate.ResultRecommendedSkill != null)
        {
            ccSuccess.gameObject.SetActive(true);
            SkillTemplate recommendedSkill = _MapTemplate.ResultRecommendedSkill;

            ccUnlockRole_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, recommendedSkill.UIIcon);
            // Unlike the fighter case, the skill count adds no config offset: `UnlockLevel` 12 on
            // map key 9 shows 3.
            int levelsToUnlock = recommendedSkill.UnlockLevel - int.Parse(_MapTemplate.key);


            if (_MapTemplate.ResultRecommendedProgress == 1)
            {

                ccSuccessbg.SetActive(true);
                ccUnlockProcessBg.SetActive(false);
                ccUnlockRoleDes.SetActive(true);
                ccUnlockRoleDes_Text.text = StringTemplate.Tem("@2067").text;
                // A complete recommended skill the player lacks is offered as a trial in the store,
                // with the fighter that holds it.
                if (_MapTemplate.RecommendType == "skill" && GameManager.Instance.RecommendSkillId == "" && !PlayerData.Instance.GetSkillInfo(recommendedSkill.key).IsOwn)
                {
                    // The skill key is stored first, so later wins skip this block while it stays
                    // set. The loop checks all fighters and does not stop at a match, so when
                    // several fighters hold the skill in any storage slot, the last one enumerated
                    // becomes `RecommendRoleId`.
                    GameManager.Instance.RecommendSkillId = recommendedSkill.key;
                    foreach (FighterTemplate fighter in FighterTemplate.Dic().Values)
                    {
                        if (fighter.SkillStorage1.key == recommendedSkill.key || fighter.SkillStorage2.key == recommendedSkill.key || fighter.SkillStorage3.key == recommendedSkill.key)
                        {
                            GameManager.Instance.RecommendRoleId = fighter.key;
                        }
                    }
                }
            }
            else
            {
                ccSuccessbg.SetActive(false);
                ccUnlockProcessBg.SetActive(true);
                ccUnlockRoleDes.SetActive(true);
                ccUnlockRoleDes_Text.text = string.Format(StringTemplate.Tem("@2042").text, levelsToUnlock);
            }


            ccUnlockProcess_Image.fillAmount = _MapTemplate.ResultRecommendedProgress;

        }
        // In a challenge the unlock panel is always hidden, even if one of the two blocks above
        // filled it.
        if (StartChallenge)
        {
            ccSuccess.SetActive(false);
        }
    }
    /// <summary>
    /// Opens the lose screen.
    /// </summary>
    private void OpenUI_GameLose()
    {
        // `PlayLose` waits two seconds before showing anything, so it has to run as a coroutine on
        // this scene.
        StartCoroutine(PlayLose());
    }

    /// <summary>
    /// 显示玩家失败界面
    /// </summary>
    private IEnumerator PlayLose()
    {
            // The fighter's own coroutines and glow are stopped before the pause, so no skill or
            // glow effect keeps running behind the lose screen.
            _Fighter.StopAllCoroutines();
            _Fighter.SetGlowStage(0);
            _Fighter.SetGlowEffect(false);
            IsGameStart = false;
            IsGameOver = true;
            IsStartRecordTime = false;
            yield return new WaitForSeconds(2f);

            ccGameOver.gameObject.SetActive(true);
            ccTextLevel.gameObject.SetActive(false);


            ccInBattle.gameObject.SetActive(false);
            ccGameLose.gameObject.SetActive(true);
            ccGamePass.gameObject.SetActive(false);
            ccCommonBg.gameObject.SetActive(true);
            ccSuccess.gameObject.SetActive(false);
            ccFail.gameObject.SetActive(true);
            ccButtonRevive.gameObject.SetActive(true);
            ccChallengeProgress.SetActive(false);
            ccGameLoseImageText.SetActive(false);
            ccChallengeGameLose.SetActive(false);
            ccAds.gameObject.SetActive(false);


            ccChallengeProgress_Text.text = string.Format(StringTemplate.Tem("@2076").text, PlayerData.Instance.GetChallengeNubmer());
            
            // With all three factors at 1, a normal loss pays whatever `GetFailAddRes` returns for
            // the current map's coin and gem rewards. The challenge branch below sets new factors
            // and computes both amounts again.
            float lossRate = 1;
            float goldFactor = 1;
            float crystalFactor = 1;
            int goldAdd = (int)(GameManager.Instance.GetFailAddRes(PlayerData.Instance.GetMapTemplate().CoinReward) * lossRate * goldFactor);
            int crystalAdd = GameManager.Instance.GetFailAddRes(PlayerData.Instance.GetMapTemplate().GemReward);
            if (StartChallenge)
            {
                ccFail.SetActive(false);
                ccAds.gameObject.SetActive(true);
            
                string[] timeArr = CommonTemplate.Tem("ChallengeStageRewardTimes").Para.Split(',');
                string[] magnification = CommonTemplate.Tem("ChallengeStageReward").Para.Split(',');
                // A lost challenge uses entry 1 of the rate list with the same gold and gem
                // multipliers as a win. For example, a fail resource of 50, rate 0.5 and
                // multiplier 2 gives 50.
                lossRate = float.Parse(timeArr[1], CultureInfo.InvariantCulture);
                goldFactor = float.Parse(magnification[1], CultureInfo.InvariantCulture);
                crystalFactor = float.Parse(magnification[0], CultureInfo.InvariantCulture);
                ccButtonRevive.gameObject.SetActive(false);
                ccChallengeProgress.SetActive(true);
                ccChallengeGameLose.SetActive(true);
                ccWatchAdRewardGem.SetActive(true);
                ccWatchAdRewardGold.SetActive(false);
                crystalAdd = (int)(GameManager.Instance.GetFailAddRes(PlayerData.Instance.GetMapTemplate().GemReward) * lossRate * crystalFactor);
                goldAdd = (int)(GameManager.Instance.GetFailAddRes(PlayerData.Instance.GetMapTemplate().CoinReward) * lossRate * goldFactor);

                // A lost challenge still moves the player on. The level index steps by one until
                // it reaches the last map (count − 1), then jumps to that last map's `JumpMapKey`.
                // With 40 maps and level 39, the next level comes from map "39"'s `JumpMapKey`.
                // The level number always goes up by one.
                int level = PlayerData.Instance.GetLevel();
                int levelNum = PlayerData.Instance.GetLevelNum();
                if(level>= MapTemplate.Dic().Count-1)
                {
                    level = int.Parse(MapTemplate.Tem((MapTemplate.Dic().Count-1)+"").JumpMapKey);
                   
                }
                else
                {
                    level = level+1;
                   
                }
                      levelNum = levelNum+1;


                   PlayerData.Instance.SetLevel(level);
                   PlayerData.Instance.SetLevelNum(levelNum);


                   
            }
            else
            {
             
                ccWatchAdRewardGem.SetActive(false);
                ccWatchAdRewardGold.SetActive(true);
                ccGameLoseImageText.SetActive(true);
            }
            
            // Fail rewards join the running totals, and as on a win, the whole total is what gets
            // shown and added to `PlayerData`.
            GameManager.Instance.GetGoldTotal+=goldAdd;
            GameManager.Instance.GetCrystalTotal += crystalAdd;
            ccGoldRewardNum_Text.text = "" + GameManager.Instance.GetGoldTotal;
            ccCrystalRewardNum_Text.text = "" + GameManager.Instance.GetCrystalTotal;
            // The ad reward label follows whichever ad button the branch above enabled: crystals
            // in a challenge, gold otherwise.
            if (StartChallenge)
            {
                ccWatchAdRewardNumber_Text.text = "" + GameManager.Instance.GetCrystalTotal;
            }
            else
            {
                ccWatchAdRewardNumber_Text.text = "" + GameManager.Instance.GetGoldTotal;
            }
        
            //得到关卡数
        
            ccTextGameOverLevel_Text.text = string.Format(StringTemplate.Tem("@2001").text, PlayerData.Instance.GetLevelNum());
            PlayerData.Instance.AddGold(GameManager.Instance.GetGoldTotal);
            PlayerData.Instance.AddCrystal(GameManager.Instance.GetCrystalTotal);
        GameManager.Instance.TrackEventGetRes(EnumItemID.Gold, EnumTrackEventGetRes.continue_noads, GameManager.Instance.GetGoldTotal, "");
        GameManager.Instance.TrackEventGetRes(EnumItemID.Crystal, EnumTrackEventGetRes.continue_noads, GameManager.Instance.GetCrystalTotal, "");

            if (GameManager.Instance != null)
            {
                GameManager.Instance.DelayDoAction(2f, () =>
                {
                    if (ccButtonNext != null)
                    {
                        ccButtonNext.gameObject.SetActive(true);
                    }

                }, "delaydo");
            }
            // Outside a challenge, a countdown ring drains over `FailCountDownTime` seconds. When
            // it finishes, the game records a fail with the automatic-skip behaviour and calls
            // `OnClickGame(false)` without any input. The revive button is shown only in this
            // case.
            if (StartChallenge == false)
            {
                ccCountDown_Image.DOFillAmount(0, float.Parse(CommonTemplate.Tem("FailCountDownTime").Para, CultureInfo.InvariantCulture)).OnComplete(() =>
                {
                    GameManager.Instance.TrackEventGameOver(EnumGameResult.Fail, EnemyIndex, _Fighter.Invincible, EnumGameBehavior.Autoskip, 1);
                    OnClickGame(false);
                });
            }
            
        }
    #endregion
    #region 障碍物

    /// <summary>
    /// 弹出桶行为
    /// </summary>
    public void ShowBarrels()
    {
        // Any running barrel tween is killed first, so a show and a hide started close together do
        // not fight over the Y position.
        Trans_Barrels.DOKill();
        Trans_Barrels.DOMoveY(14, 0.2f);
    }

    /// <summary>
    /// 收回桶行为
    /// </summary>
    public void HideBarrels()
    {
        // Moves the barrels back to Y 0 over 0.2 seconds, cancelling any show tween still running.
        Trans_Barrels.DOKill();
        Trans_Barrels.DOMoveY(0, 0.2f);
    }

   /// <summary>
   /// Starts the fight setup after a short delay; see `WaitToBattle`.
   /// </summary>
   public void EnemyForBattle()
    {
        StartCoroutine(WaitToBattle());
    }


    private IEnumerator WaitToBattle()
    {
        yield return new WaitForSeconds(0.5f);
        TargetFollowing.Instance.CurrentCameraStatus = EnumCameraStatus.InBattle;
        // The tutorial prompts fire at most once per scene while `GuideOnceSymbol` is false. Level
        // 1 sets the flag here. Level 2 picks the storage-skill or kill-skill prompt by
        // `EnemyCount`.
        if (GuideOnceSymbol == false)
        {
            if (PlayerData.Instance.GetLevelNum() == 1)
            {
                ccImageArrow1.SetActive(true);
                GuideOnceSymbol = true;
            }

            if (PlayerData.Instance.GetLevelNum() == 2)
            {
                if (EnemyCount == 2)
                {
                    ccStorageSkill.SetActive(true);
                    ccImageArrow3.SetActive(true);
                }
                else
                {
                  
                    ccKillSkill_Button.enabled = true;
                    ccImageArrow4.SetActive(true);
                    ccKillSkill.SetActive(true);
                }
            }

            if (PlayerData.Instance.GetLevelNum() == 3)
            {
                yield return new WaitForSeconds(0.5f);
                ccImageArrow6.SetActive(true);
                // Pausing with `timeScale = 0` also freezes the scaled `WaitForSeconds` calls
                // further down. This coroutine, and so the enemy start, stays held until something
                // sets the time scale back.
                Time.timeScale = 0;
            }
        }

        if(_MapTemplate.LevelType == "challenge" )
        {
            
            // `EnemyIndex` counts from zero and `ChallengeIndex` from one, so the prompt appears
            // on the enemy whose 1-based position equals `ChallengeIndex`. The enemy is held still
            // until the player answers.
            if (EnemyIndex + 1 ==_MapTemplate.ChallengeIndex)
            {
                if (GameManager.Instance.NoChallenge == false)
                {
                    _Enemy.IsStart = false;
                    ccChallengeShow.SetActive(true);
                    // With no stored challenge AI the plain challenge title is shown. A stored one
                    // (a previous challenger, as `PlayWin` clears it after a win) selects the
                    // other title, and its first comma-separated field is read as a fighter key
                    // for the enemy portrait.
                    if (PlayerData.Instance.GetChallengeAI() == "")
                    {
                        ccChallengeTitle_Text.text = StringTemplate.Tem("@2071").text;
                        
                    }
                    else
                    {
                        
                        ccChallengeTitle_Text.text = StringTemplate.Tem("@2072").text;
                    }
                    ccWarningUp_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@2085").text);
                    ccWarningDown_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@2085").text);
                    AITemplate template = _MapTemplate.AIsList[EnemyIndex];
                    // The countdown length is read from config and copied into
                    // `ChallengeOriginCountDownTime`, so the starting value is still known after
                    // `ChallengeCountDownTime` counts down.
                    ChallengeCountDownTime =float.Parse(CommonTemplate.Tem("ChallengeCountDownTime").Para, CultureInfo.InvariantCulture);
                    ChallengeOriginCountDownTime = ChallengeCountDownTime;
                    ccChallengePlayerImage_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, _Fighter.Template.UIShowIcon);
                    if (PlayerData.Instance.GetChallengeAI() == "")
                    {
                        ccChallengeEnemyImage_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, template.ReplaceFighter.UIShowIcon);
                    }
                    else
                    {
                        string[] str = PlayerData.Instance.GetChallengeAI().Split(',');
                        FighterTemplate challenger = FighterTemplate.Tem(str[0]);
                        ccChallengeEnemyImage_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, challenger.UIShowIcon);
                    }

                    // After two seconds the prompt shows the gem offer, `GemReward` times entry 0
                    // of `ChallengeStageReward`. That is the same gem multiplier the win pays,
                    // before the win-rate factor. It then sets `StartChallengeCountDown` so the
                    // countdown begins.
                    GameManager.Instance.DelayDoAction(2f,()=>
                    {
                        string[] timeArr = CommonTemplate.Tem("ChallengeStageReward").Para.Split(',');
                        float magnification = float.Parse(timeArr[0], CultureInfo.InvariantCulture);
                        ccChallengeResNum_Text.text = "" + _MapTemplate.GemReward * magnification;
                        ccChallengeCountDownPoint.SetActive(true);
                        StartChallengeCountDown = true;
                    }, "delaydo");


                }
            }
        }
      

        // `NoChallenge` is cleared after every check, so setting it suppresses the challenge
        // prompt for one encounter only.
        GameManager.Instance.NoChallenge = false;
        yield return new WaitForSeconds(0.5f);


        yield return new WaitForSeconds(1.5f);
        // The net effect is that the enemy is started here only on level numbers other than 1 and
        // 2. On those two levels the guide flow has to start it. On the challenge encounter the
        // enemy stays held for the prompt.
        if(PlayerData.Instance.GetLevelNum() != 1 && PlayerData.Instance.GetLevelNum() != 2 || GuideOnceSymbol)
        {
            if (PlayerData.Instance.GetLevelNum() != 1 && PlayerData.Instance.GetLevelNum() != 2)
            {
                if (_MapTemplate.LevelType == "challenge" && EnemyIndex + 1 == _MapTemplate.ChallengeIndex)
                {
                    _Enemy.IsStart = false;
                }
                else
                {
                    _Enemy.IsStart = true;
                }
                
            }
        }
      
    }

    /// <summary>
    /// Starts the delayed jump-guide check in `WaitGuide`.
    /// </summary>
    public void WaitShowGuide()
    {
        StartCoroutine(WaitGuide());
    }

    private IEnumerator WaitGuide()
    {
        // The flag is set after 0.8 seconds even when the fighter is no longer jumping, so the
        // jump prompt gets only this one chance and the other once-only guides in `WaitToBattle`
        // are skipped.
        yield return new WaitForSeconds(0.8f);
        GuideOnceSymbol = true;
        if(_Fighter.CurrentStatus == EnumFightStatus.Jump)
        {
            ccImageArrow2.SetActive(true);
            Time.timeScale = 0;
        }
    }
    #endregion

    /// <summary>
    /// Called each frame: the timer counts down by `deltaTime`, and when it goes below zero a
    /// random car spawns. The integer `Random.Range(5, 10)` gives a new wait of 5 to 9 seconds.
    /// </summary>
    public void CreateCar()
    {
        CarCreateTime -= Time.deltaTime;
        if (CarCreateTime < 0)
        {
            CarCreateTime = UnityEngine.Random.Range(5,10);
            int index = UnityEngine.Random.Range(0, CarList.Count);
            // The car is picked from the whole `CarList` (the upper bound is exclusive) and placed
            // at local X 340 on the 14.5 lane. It is added to `List_NeedDestoryObj` so that list
            // is responsible for removing it later.
            GameObject car = GameObject.Instantiate(CarList[index]);
            car.transform.SetParent(ccScene3d.transform);
            car.transform.localPosition = new Vector3(340, 0, 14.5f);
            car.AddComponent<CarMove>();
            List_NeedDestoryObj.Add(car);
        }
    }

    /// <summary>
    /// Places two cars at X 70 and X 150 so the road is not empty before the timed spawns start.
    /// `CarList` must hold at least two entries.
    /// </summary>
    private void InitCar()
    {
        GameObject firstCar = GameObject.Instantiate(CarList[0]);
        firstCar.transform.SetParent(ccScene3d.transform);
        firstCar.transform.localPosition = new Vector3(70, 0, 14.5f);
        firstCar.AddComponent<CarMove>();
        GameObject secondCar = GameObject.Instantiate(CarList[1]);
        secondCar.transform.SetParent(ccScene3d.transform);
        secondCar.transform.localPosition = new Vector3(150, 0, 14.5f);
        secondCar.AddComponent<CarMove>();
        List_NeedDestoryObj.Add(firstCar);
        List_NeedDestoryObj.Add(secondCar);
    }

    /// <summary>
    /// 在指定世界坐标点释放技能
    /// </summary>
    /// <param name="template"></param>
    /// <param name="direction"></param>
    /// <param name="position"></param>
    /// <param name="fighter"></param>
    /// <param name="skillStage"></param>
    public void CreateSkillAtPoint(SkillTemplate template, EnumDirection direction, Vector3 position, Fighter fighter, int skillStage)
    {
        //标记战士释放技能
        fighter.IsReleaseEquipSkill = true;
        // The skill appears after `EffectFrame` frame lengths. For example, an `EffectFrame` of 10
        // waits ten times `GameManager.FRAMELENGTH` seconds.
        StartCoroutine(WaitCreatSkill(GameManager.FRAMELENGTH * template.EffectFrame, template, direction, position, fighter, skillStage));
    }

    /// <summary>
    /// 等特效结束并创建，否则动作动画会结束
    /// </summary>
    /// <param name="time"></param>
    /// <param name="template"></param>
    /// <param name="direction"></param>
    /// <param name="position"></param>
    /// <param name="fighter"></param>
    /// <param name="skillStage"></param>
    /// <returns></returns>
    private IEnumerator WaitCreatSkill(float time, SkillTemplate template, EnumDirection direction, Vector3 position, Fighter fighter, int skillStage)
    {
        yield return new WaitForSeconds(time);
        int damage = 0;
        // Stage 1 and 2 pick their own damage; any other stage value, 0 included, falls through to
        // storage 3's damage.
        if (skillStage == 1)
        {
            damage = fighter.SkillStorage1Damage;
        }
        else
            if (skillStage == 2)
        {
            damage = fighter.SkillStorage2Damage;
        }else
        {
            damage = fighter.SkillStorage3Damage;
        }
        switch ( (EnumSkillType)template.SkillType)
        {
            case EnumSkillType.Skill_Shoot:
                DebugTool.Instance.Log("创建离体技能体");
                // The prefab path is `EffectPath` with the stage number added at the end, so each
                // stage needs its own prefab, such as a path ending in "2" for stage 2.
                GameObject go = YHUtils.Instantiate(template.EffectPath + skillStage, ccScene3d.transform);
                fighter.Obj_ReleaseSkill = go;
                // `EffectPosOffset` is an "x,y" pair. Facing left, the effect is mirrored through
                // a negative X scale and X is added to the position; facing right, X is
                // subtracted. In both cases the effect is shrunk to 0.1.
                float effectPosOffsetX = float.Parse(template.EffectPosOffset.Split(',')[0], CultureInfo.InvariantCulture);
                float effectPosOffsetY = float.Parse(template.EffectPosOffset.Split(',')[1], CultureInfo.InvariantCulture);
                if (direction == EnumDirection.Left)
                {
                    go.transform.localScale = new Vector3(-1, 1, 1) * 0.1f;
                    go.transform.localPosition = position + new Vector3(effectPosOffsetX, effectPosOffsetY, 0);
                }
                else
                {
                    go.transform.localScale = Vector3.one * 0.1f;
                    go.transform.localPosition = position + new Vector3(-effectPosOffsetX, effectPosOffsetY, 0);
                }
                SkillUnit unit = go.AddComponent<SkillUnit>();
                // The projectile carries the stage damage and direction in its `SkillUnit`, and
                // the object is added to `List_NeedDestoryObj`.
                unit.InitInfo(template.EffectSpeed, direction, fighter, damage, skillStage);
                List_NeedDestoryObj.Add(unit.gameObject);
                break;
            // Jump skills hit in place through the per-frame range check; move skills go to
            // `DoSkillDamageWithMove`. Any other skill type does nothing after the delay.
            case EnumSkillType.Skill_Jump:
                DebugTool.Instance.Log("创建原地技能");
                DoSkillDamageWithRange(fighter, damage, template.AttackRange, skillStage);
                break;
            case EnumSkillType.Skill_Move:
                DebugTool.Instance.Log("创建位移技能");
                DoSkillDamageWithMove(fighter, damage, skillStage);
                break;
        }
    }

    /// <summary>
    /// 刷新金币与水晶数量
    /// </summary>
    public void UpdateRes(float changeTime = 0)
    {
        // With a duration, both counters tween from the number currently shown to the stored
        // totals, so the current label text must parse as an int. Without one, the labels jump
        // straight to the totals.
        if (changeTime > 0)
        {
            int tempGold = int.Parse(ccGoldNumber_Text.text);
            int targetGold = PlayerData.Instance.GetGoldNumber();
            DOTween.To(() => tempGold, (a) =>  tempGold = a, targetGold, changeTime).OnUpdate(()=>
            {
                ccGoldNumber_Text.text = "" + tempGold;
            });

            int tempCrystal = int.Parse(ccCrystalNumber_Text.text);
            int targetCrystal = PlayerData.Instance.GetCrystalNumber();
            DOTween.To(() => tempCrystal, (a) => tempCrystal = a, targetCrystal, changeTime).OnUpdate(() =>
            {
                ccCrystalNumber_Text.text = "" + tempCrystal;
            });
        }
        else
        {
            ccGoldNumber_Text.text = "" + PlayerData.Instance.GetGoldNumber();
            ccCrystalNumber_Text.text = "" + PlayerData.Instance.GetCrystalNumber();
        }


    }

    /// <summary>
    /// 延迟增加角色能量
    /// </summary>
    public void ActionAddEnergy(int value)
    {
        // The energy is added after 1.3 seconds rather than at once.
        StartCoroutine(WaitAddEnergy(1.3f, value));
    }

    private IEnumerator WaitAddEnergy(float time, int value)
    {
        yield return new WaitForSeconds(time);
        // Energy is capped at the kill skill's `SkillEnergy` cost, so extra gain past a full bar
        // is lost.
        _Fighter.EnergyNumber += value;
        if (_Fighter.EnergyNumber > _Fighter.Template.SkillKill.SkillEnergy)
        {
            _Fighter.EnergyNumber = _Fighter.Template.SkillKill.SkillEnergy;
        }
        // The front image shows the empty part of the bar: for example, 75 of 100 energy gives a
        // fill of 0.25. Only a full bar reaches exactly 0, and that case turns on the shine effect
        // in place of the tween.
        float emptyFill = 1 - (float)_Fighter.EnergyNumber / _Fighter.Template.SkillKill.SkillEnergy;
        if (emptyFill == 0)
        {
            ccEnergyFront_Image.fillAmount = 0;
            ccshinning_KillSkill.SetActive(true);
            ccshinning_KillSkill_ParticleSystem.Play();
        }
        else
        {
            ccEnergyFront_Image.DOFillAmount(emptyFill, 0.5f);
        }
    }

    /// <summary>
    /// 判断玩家与敌人是否在可释放技能的范围内
    /// </summary>
    /// <param name="fighter">角色</param>
    /// <param name="x">技能x偏移值</param>
    /// <param name="y">技能y偏移值</param>
    /// <returns></returns>
    public float GetPlayerEmeryDistance(Fighter fighter,float x = 0,float y = 0)
    {
        // The skill offset is mirrored when the fighter faces left, so X always points the way the
        // fighter faces.
        Vector3 spaceVector = Vector3.zero;
        if (fighter.CurrentDirection == EnumDirection.Left)
        {
            spaceVector = new Vector3(-x, y, 0);
        }
        else
        {
            spaceVector = new Vector3(x,y,0);
        }
        // On a bonus level with a stake present, the distance is from the player to the stake and
        // no offset is used.
        if(_MapTemplate.LevelType =="bonus" && _Staker != null)
        {
           
            return Vector3.Distance(_Fighter.transform.localPosition, _Staker.transform.localPosition); 
        }

        // The offset moves the attacker's position: the player's for a player skill, the enemy's
        // for an enemy skill. The distance is still always measured between `_Fighter` and
        // `_Enemy`, whichever fighter is passed.
        if (fighter.IsEnemy == false)
        {
            
            return Vector3.Distance(_Fighter.transform.localPosition+spaceVector, _Enemy.transform.localPosition);
        }
        else
        {
            
            return Vector3.Distance(_Fighter.transform.localPosition, _Enemy.transform.localPosition + spaceVector);
        }
    }

    /// <summary>
    /// 创建技能伤害
    /// </summary>
    public void DoSkillDamageWithRange(Fighter fighter, int damage, float range,int skillStage)
    {
        // `EffectFrameRange` is a "start,end" pair of frame numbers turned into seconds with
        // `FRAMELENGTH`. For "3,9", checks begin after 3 frame lengths and last 6 frame lengths.
        // `RangePosOffset` is the "x,y" offset passed to the distance test.
        string[] frameRange = fighter._SkillTemplate.EffectFrameRange.Split(',');
        float startFrameTime = int.Parse(frameRange[0]) * GameManager.FRAMELENGTH;
        float endFrameTime = int.Parse(frameRange[1]) * GameManager.FRAMELENGTH;
        string[] rangeOffset = fighter._SkillTemplate.RangePosOffset.Split(',');
        float posOffsetX = float.Parse(rangeOffset[0], CultureInfo.InvariantCulture);
        float posOffsetY = float.Parse(rangeOffset[1], CultureInfo.InvariantCulture);


        GameManager.Instance.DelayDoAction(startFrameTime, () =>
        {
            
            float tick = startFrameTime;
            // The tween is used as a timer: its `OnUpdate` runs the hit check each frame for the
            // length of the window, and its id lets a hit end it early.
            DOTween.To(() => tick, (a) => tick = a, endFrameTime - startFrameTime, endFrameTime - startFrameTime).OnUpdate(() =>
             {
                 // Frames where the target is beyond `range` are skipped, and the window keeps
                 // running so a target moving in later can still be hit.
                 if (GetPlayerEmeryDistance(fighter, posOffsetX, posOffsetY) > range)
                 {
                     return;
                 }

                 if (fighter.IsEnemy)
                 {
                     // An enemy skill does nothing on frames where that enemy's roll animation is
                     // playing.
                     if (fighter.IsRollAnimPlay)
                     {
                         return;
                     }
                 }
               
                 SampleSound2D.PlayEffect("2008");
                 // This kills the ticker by its id, one for each side, on the first frame that
                 // lands a hit, so a skill deals damage at most once per window and the other
                 // side's window runs on. Without it, every remaining frame in range would hit again.
                 DOTween.Kill("DoSkillDamageWithRange" + fighter.IsEnemy);

                 if (fighter.IsEnemy)
                 {

                     // An enemy skill hits the player and returns at once, so it never hits the
                     // stake. Both hit calls give the player's position raised 1.5 units as the
                     // hit point.
                     _Fighter.SkillHit(damage, _Fighter.transform.position + new Vector3(0, 1.5f, 0), fighter.CurrentDirection, skillStage);
                     _Fighter.CreatSkillHitEffectByPos(_Enemy._SkillTemplate.HitEffectPath);
                     return;
                 }
                 else if (_Enemy != null)
                 {
                     _Enemy.SkillHit(damage, _Fighter.transform.position + new Vector3(0, 1.5f, 0), fighter.CurrentDirection, skillStage);
                     _Enemy.CreatSkillHitEffectByPos(_Fighter._SkillTemplate.HitEffectPath);
                 }
                 // A player skill that hits also knocks the stake, when one exists, pushing it
                 // right if it stands to the right of the player and left otherwise.
                 if(_Staker != null)
                 {
                    bool isToRight = _Staker.transform.position.x > _Fighter.transform.position.x;
                    EnumDirection hitDirection = EnumDirection.Left;
                    if(isToRight)
                    {
                        hitDirection = EnumDirection.Right;
                    }
                    _Staker.Hit(hitDirection);
                }
              
             }).SetId("DoSkillDamageWithRange" + fighter.IsEnemy);
        }, "delaydo");
    }
}

/// <summary>
/// Three stake states, with the explicit values 0, 1 and 2 listed in their own comments.
/// </summary>
public enum EnumStakeEmerge
{
    /// <summary>
    /// 默认
    /// </summary>
    None = 0,

    /// <summary>
    /// 出现
    /// </summary>
    Emerge = 1,

    /// <summary>
    /// 消失
    /// </summary>
    Cancel = 2,
}
