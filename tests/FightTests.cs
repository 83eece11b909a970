using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests : HostTest
{
    [Fact]
    public void SavedValuesAndTotalsOutliveTheScene()
    {
        Load("Lobby");
        Data.SetSkinNum(3);
        Data.SetEquipRelics(0, 2);
        Data.SetUpgradeFood(2, 3);
        Data.AddGem(40);
        Data.SetStageNum(4);

        // A scene load makes a new PlayDataManager, which reads everything back.
        Load("Lobby");
        Assert.Equal(40, Data.GetGem());
        Assert.Equal(4, Data.GetStageNum());
        // skin 3 (15) + relic 2 (15) + food 2 x3 (15) + lobby items at level 0 (2)
        Assert.Equal(47, Data.GetTotalState(1));
    }

    [Fact]
    public void SwordSwingsEveryDelayAndHitsWithinItsRange()
    {
        Load("main");
        Assert.True(WaitFor(() => Exists("Slug") && Find("Slug").GetComponentInChildren<Health>() != null));
        Health slug = Find("Slug").GetComponentInChildren<Health>();
        slug.SetMaxHp(100);

        Run("press F");
        Commands.Frames(1);
        Assert.True(Active("HitBox"));
        Run("touch HitBox Slug");
        float damage = 100 - (float)Field(slug, "Hp");
        // Short Sword 3~7, raised by the DAMAGE total of 2 %.
        Assert.InRange(damage, 3 * 1.02f, 7 * 1.02f);

        Wait(0.3f);
        Assert.False(Active("HitBox"));
        Wait(0.15f);
        Assert.False(Active("HitBox"));
        Wait(0.1f);
        Assert.True(Active("HitBox"));
        Run("release F");
    }
}
