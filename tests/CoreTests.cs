/*
 * Checks the app's startup, its CSV-backed tables, delayed actions, saved player data and focus
 * reminders, reading results mostly from the scene and from TestScene's log. Each test begins with
 * TestScene.Fresh. Tests that change the number culture or the language call ConfigManager.Reset
 * so that the tables are read again under the new setting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CoreTests
{
    public CoreTests() { TestScene.Fresh(); }

    [Fact]
    public void StartTracksInitAndGoesToTheStoreAfterTheSplash()
    {
        new GameObject("GameApplication").AddComponent<GameApplication>();
        // Init analytics is logged by 3.5 s, but the store scene loads only between 3.5 and 4.5 s,
        // and GameApplication must still exist after the scene change.
        Engine.RunSeconds(3.5f);
        Assert.Contains("Analytics: gt_init_info play_lev=1", TestScene.Log);
        Assert.NotEqual("StoreScene", SceneManager.GetActiveScene().name);
        Engine.RunSeconds(1f);
        Assert.Equal("StoreScene", SceneManager.GetActiveScene().name);
        Assert.NotNull(Object.FindObjectOfType<StoreScene>());
        Assert.NotNull(Object.FindObjectOfType<GameApplication>());
    }

    [Fact]
    public void TablesLoadAndLinkTheirRows()
    {
        // Map keys run one below their names: map "3" is named Level4.
        MapTemplate map = MapTemplate.Tem("3");
        Assert.Equal("Level4", map.MapName);
        // Rows link to other tables by key, so the enemies, the AI rows and each AI's replacement
        // fighter resolve to their own templates.
        Assert.Equal(new[] { "1", "2", "3" }, map.EnemysList.ConvertAll(f => f.key));
        Assert.Equal("ai3", map.AIsList[2].key);
        Assert.Equal("3", map.AIsList[2].ReplaceFighter.key);
        FighterTemplate fighter = FighterTemplate.Tem("2");
        Assert.Equal("203", fighter.SkillStorage1.key);
        Assert.Equal(5, fighter.HPDataList.Count);
        Assert.Equal("Blue Kick", fighter.UIDes.text);
        Assert.Single(SkillTemplate.Lis("101"));
        // A second key that matches no row gives null rather than an exception.
        Assert.Null(SkillTemplate.Tem("101", "x"));
        Assert.Equal("Rising Fist", SkillTemplate.Tem("104").UISkillName.text);
        Assert.Equal("104", MapTemplate.Tem("0").ResultRecommendedSkill.key);
    }

    [Fact]
    public void TablesReadPeriodDecimalsOnACommaDecimalDeviceAndSkipAnEmptyLastRow()
    {
        TestScene.OnCommaDecimalDevice(() =>
        {
            // Under the comma-decimal culture, period decimals such as 1.5 and negatives such as
            // -0.5 must still parse to their values.
            ConfigManager.Reset();
            Assert.Equal(1.5f, SkillTemplate.Tem("101").EffectExistTime);
            Assert.Equal(0.5f, FighterTemplate.Tem("1").RightColliderPos);
            Assert.Equal(-0.5f, FighterTemplate.Tem("1").LeftColliderPos);
            Assert.Equal(0.3f, MapTemplate.Tem("0").ResultRecommendedProgress);
            Assert.Equal(0.2f, NamePosTemplate.Tem("2").PosXOffset);
        });
        // The trailing newline leaves an empty last row, which the parser must skip while keeping
        // both real rows.
        StringTemplate.SetSerializeCsv("@1%^%One%-%\n@2%^%Two%-%\n");
        Assert.Equal("Two", StringTemplate.Tem("@2").text);
    }

    [Fact]
    public void ChineseTableIsChosenByTheLanguageHook()
    {
        // The hook maps the device language to a table name; Reset reloads the tables with it, and
        // switching back to english restores the English text.
        ConfigManager.onLanguageConvert = lan => "chinese";
        ConfigManager.Reset();
        Assert.Equal("开始", StringTemplate.Tem("@2016").text);
        Assert.Equal("升龙拳", SkillTemplate.Tem("104").UISkillName.text);
        ConfigManager.onLanguageConvert = lan => "english";
        ConfigManager.Reset();
        Assert.Equal("START", StringTemplate.Tem("@2016").text);
    }

    [Fact]
    public void DelayedActionFiresOnceAfterItsTime()
    {
        new GameObject("GameApplication").AddComponent<GameApplication>();
        int fired = 0;
        // The action fires between 0.4 s and 0.6 s and not again during the following second.
        GameManager.Instance.DelayDoAction(0.5f, () => fired++);
        Engine.RunSeconds(0.4f);
        Assert.Equal(0, fired);
        Engine.RunSeconds(0.2f);
        Assert.Equal(1, fired);
        Engine.RunSeconds(1f);
        Assert.Equal(1, fired);
    }

    [Fact]
    public void PlayerDataDefaultsPointAtShippedRowsAndSurviveARestart()
    {
        PlayerData data = PlayerData.Instance;
        Assert.Equal(1, data.GetLevelNum());
        Assert.Equal("0", data.GetMapTemplate().key);
        Assert.Equal("1", data.GetFighterId());
        Assert.Equal("103", data.GetEquipSkillId());
        Assert.Equal(1, data.GetCurrentRoleInfo().RoleLevel);
        Assert.Equal(1, data.GetCurrentFighterSkillInfo(2).SkillLevel);
        Assert.True(data.GetCurrentRoleInfo().IsOwn);
        Assert.True(data.GetSkillInfo("103").IsOwn);
        Assert.False(data.GetSkillInfo("104").IsOwn);
        Assert.False(data.GetRoleInfo("2").IsOwn);

        // Each setter persists across NewStart: map 4 then reads as Level5, and fighter 2 brings
        // its own equipped skill 203 with the saved crit level.
        data.SetLevel(4);
        data.SetLevelNum(9);
        data.SetFighterId("2");
        data.GetRoleInfo("2").CritLevel = 3;
        data.SaveRoleInfo(data.GetRoleInfo("2"));
        data.SetChallengeAI("3", "ai3");
        data.AddChallengeNumber();

        TestScene.NewStart();
        data = PlayerData.Instance;
        Assert.Equal("Level5", data.GetMapTemplate().MapName);
        Assert.Equal(9, data.GetLevelNum());
        Assert.Equal(3, data.GetCurrentRoleInfo().CritLevel);
        Assert.Equal("203", data.GetEquipSkillId());
        // The challenger pair is stored joined by a comma, as "3,ai3", and an empty pair reads
        // back as an empty string.
        Assert.Equal("3,ai3", data.GetChallengeAI());
        Assert.Equal(1, data.GetChallengeNubmer());
        data.SetChallengeAI("", "");
        Assert.Equal("", data.GetChallengeAI());
    }

    [Fact]
    public void LosingFocusSchedulesTheThreeReminders()
    {
        new GameObject("GameApplication").AddComponent<GameApplication>();
        // Losing focus schedules all three reminders in one logged line; regaining focus clears
        // them and schedules none.
        Engine.Broadcast("OnApplicationFocus", false);
        Assert.Contains("SDK: notifications scheduled: Your fighters miss you! | A challenger is waiting | Come back for your rewards", TestScene.Log);
        TestScene.Log.Clear();
        Engine.Broadcast("OnApplicationFocus", true);
        Assert.Contains("SDK: notifications cleared", TestScene.Log);
        Assert.DoesNotContain(TestScene.Log, l => l.StartsWith("SDK: notifications scheduled"));
    }
}
