/*
 * Declares row classes for the player role table, the monster table, the role talent table and the
 * god statue table, each marked with PreLoadAttributes and exposing one KeyPropAttributes key.
 * Every member is an auto-property, so rows are filled through setters and hold no logic.
 * RoleTalent keeps its per-level values as ten separate properties, Lv1 to Lv10, next to LvMax,
 * rather than as an array.
 */
using UnityEngine;

#region 游戏角色表

[PreLoadAttributes]
public class Role
{
    /// <summary>
    /// The key column is marked by this attribute rather than by a fixed name: Role uses ID, while
    /// GodStatue uses Id.
    /// </summary>
    [KeyPropAttributes]
    public int ID { get; set; }
    public string name { get; set; }
    public string demoID { get; set; }
    public string introduce { get; set; }

    public string unlock { get; set; }
    public int unlockNum { get; set; }

    /// <summary>
    /// Role keeps hp and mp as floats, while Deadman below keeps hp and atk as ints.
    /// </summary>
    public float hp { get; set; }
    public float mp { get; set; }
    /// <summary>
    /// gameSkill is one raw string, like Deadman.skillList; this class does not split it into
    /// separate ids.
    /// </summary>
    public string gameSkill { get; set; }

    /// <summary>
    /// 角色属性
    /// </summary>
    public string mainAttr { get; set; }
    public float strength { get; set; }
    public float wit { get; set; }
    public float agility { get; set; }
    /// <summary>
    /// atkFx is an int here and in Deadman, but a float in RoleSkill.
    /// </summary>
    public int atkFx { get; set; }

    public float atkSpeed { get; set; }
    public float atk { get; set; }
    public float moveSpeed { get; set; }

    /// <summary>
    /// 角色特征
    /// </summary>
    public string trait { get; set; }
}

[PreLoadAttributes]
public class Deadman
{
    //公共属性
    [KeyPropAttributes]
    public int ID { get; set; }
    public string name { get; set; }
    public string demoID { get; set; }
    public string introduce { get; set; }
    public int type { get; set; }
    public int isCol { get; set; }
    public string skillList { get; set; }
    /// <summary>
    /// 怪物模块缩放大小
    /// </summary>
    public float scale { get; set; }
    public float speed { get; set; }
    public int hp { get; set; }
    public int atk { get; set; }
    public float atkSpeed { get; set; }
    public float atkTime { get; set; }
    public int animNum { get; set; }
    public int exp { get; set; }
    public int atkFx { get; set; }
    public int tenacity { get; set; }
    public float tetanic { get; set; }

    // 高度
    public float high { get; set; }
    public float skillRange { get; set; }
}

#endregion

#region 游戏角色天赋
[PreLoadAttributes]
public class RoleTalent
{
    [KeyPropAttributes]
    public int ID { get; set; }
    public string Name { get; set; }
    public string art { get; set; }
    public string Intro { get; set; }

    /// <summary> 天赋作用 </summary>
    public float Value { get; set; }
    /// <summary> 最大等级 </summary>
    public int LvMax { get; set; }
    #region 10个等级
    /// <summary> 等级一的作用 </summary>
    public float Lv1 { get; set; }
    /// <summary> 等级二的作用 </summary>
    public float Lv2 { get; set; }
    /// <summary> 等级三的作用 </summary>
    public float Lv3 { get; set; }
    /// <summary> 等级四的作用 </summary>
    public float Lv4 { get; set; }
    /// <summary> 等级五的作用 </summary>
    public float Lv5 { get; set; }
    /// <summary> 等级六的作用 </summary>
    public float Lv6 { get; set; }
    /// <summary> 等级七的作用 </summary>
    public float Lv7 { get; set; }
    /// <summary> 等级八的作用 </summary>
    public float Lv8 { get; set; }
    /// <summary> 等级九的作用 </summary>
    public float Lv9 { get; set; }
    /// <summary> 等级十的作用 </summary>
    public float Lv10 { get; set; }
    #endregion
    /// <summary>
    /// DropPercent is a float on the talent row itself, separate from
    /// LevelSetting.TalentDropPercent.
    /// </summary>
    public float DropPercent { get; set; }
}
#endregion

// 神像表
[PreLoadAttributes]
public class GodStatue
{
    [KeyPropAttributes]
    public int Id { get; set; }
    /// <summary>
    /// GodId and Lv are plain columns, so several rows may share a GodId at different levels; only
    /// Id is the key.
    /// </summary>
    public int GodId { get; set; }
    public string Name { get; set; }
    public int Lv { get; set; }
    public float LvCost { get; set; }
    public float Atk { get; set; }
    public float CdReduce { get; set; }
    public float Mp { get; set; }
    public float MpRecover { get; set; }
    public float Hp { get; set; }
    public float DamageReduce { get; set; }
}
