/*
 * Declares row classes for more data tables: monster skills, random events, reward boxes, area
 * spawn settings, player levels, tips, light upgrades, camera shakes and event goods. Each is
 * tagged with PreLoadAttributes and keyed by one KeyPropAttributes property. The map coordinate
 * and barrier types differ: they are [Serializable] with public fields and no key attribute, and
 * MapReaders and MapBarrierReaders each wrap an array of rows in a single object. No type here
 * holds logic.
 */
using UnityEngine;
using System;

#region 怪物技能表
[PreLoadAttributes]
public class MonsterSkill
{
    [KeyPropAttributes]
    public int Id { get; set; }
    public string Name { get; set; }
    public string Intro { get; set; }                    //技能描述，选填
    public float ReleseSpd { get; set; }                 //释放速度，时常单位是秒
    public float ReleseRange { get; set; }               //释放距离
    public int ReleseCondition { get; set; }             //释放条件：1.是否面向玩家（0.否，1.是）2.是否在攻击中（0.否，1.是）3.是否在技能延时中（0.否，1.是）联合使用
    public float ReleseDelay { get; set; }               // 延时，单位是秒
    public float Duration { get; set; }                  // 持续时间
    public float DamageMagnification { get; set; }       // 伤害倍数，表示比应该造成的正常伤害要高几倍。如果是溅射、动画，这里都写 1
    /// <summary>
    /// These are two separate int sound ids, matching audio and audio2 in RoleSkill.
    /// </summary>
    public int audio { get; set; }
    public int audio2 { get; set; }
}
#endregion

#region 随机事件表
[PreLoadAttributes]
public class RandomEvent
{
    [KeyPropAttributes]
    public int ID { get; set; }
    public string name { get; set; }
    public string demoID { get; set; }
    public string ImageId { get; set; }
    public string describe { get; set; }
    /// <summary>
    /// Choices are stored as fixed numbered triples of answer, award and getaward strings, so an
    /// event has room for at most four; a fifth choice has no field.
    /// </summary>
    public string answer1 { get; set; }
    public string award1 { get; set; }
    public string getaward1 { get; set; }
    public string answer2 { get; set; }
    public string award2 { get; set; }
    public string getaward2 { get; set; }
    public string answer3 { get; set; }
    public string award3 { get; set; }
    public string getaward3 { get; set; }
    public string answer4 { get; set; }
    public string award4 { get; set; }
    public string getaward4 { get; set; }
    public string area { get; set; }
    /// <summary>
    /// ran appears in AwardBox and Goods as well, always as a float.
    /// </summary>
    public float ran { get; set; }
}
#endregion

#region 奖励宝箱表
[PreLoadAttributes]
public class AwardBox
{
    [KeyPropAttributes]
    public int ID { get; set; }
    public string name { get; set; }
    public string describe { get; set; }
    public float ran { get; set; }
    public string award { get; set; }
}
#endregion

#region 区域刷新时常表
[PreLoadAttributes]
public class LevelSetting
{
    //公共属性
    [KeyPropAttributes]
    public int Id { get; set; }         // 编号
    /// <summary>
    /// Only Id is the key, so many rows can share MapId, Area and Round.
    /// </summary>
    public int MapId { get; set; }                // 地图Id
    public int Area { get; set; }                // 区域标识
    public int Round { get; set; }                // 循环次数
    /// <summary>
    /// MonsterId is kept as a single string, and this class does not split it into separate ids.
    /// </summary>
    public string MonsterId { get; set; }            // 怪物Id组
    public int MonsterNum { get; set; }            // 怪物数量
    public float HappenTime { get; set; }            // 触发时间
    public int HappenPos { get; set; }            // 触发位置
    public float MosterMulti { get; set; }            // 怪物属性增幅倍率
    public float SkillReleseInterval { get; set; }          //  技能释放间隔。  （无参数）        在怪物1释放的间隔内，怪物2无法释放技能，
                                                            //（参数1）                         控制两个怪物在技能释放上的冲突，让怪物技能释放不会同时发生。间隔时间 =（后面1.5即代表玩家1.5秒内不能使用任何技能）没有的没有无。
    public float FireInterval { get; set; }               // 远程怪物关联，最大、最小值，要冲突的怪物Id，排序值，排序类型(1.按个数排序2.按比率排序)
    public float SpottingMissDis { get; set; }            // 左右偏移值（可正可负）
    public int Exp { get; set; }                   // 怪物经验
    public int MoneyDrop { get; set; }             // 掉落金币
    public int TalentDrop { get; set; }             // 掉落天赋
    public float TalentDropPercent { get; set; }       //掉落天赋概率
}
#endregion
#region 玩家等级配置表
[PreLoadAttributes]
public class Level
{
    //公共属性
    [KeyPropAttributes]
    public int Id { get; set; }         // 编号

    /// <summary>
    /// level is an ordinary column beside the key Id, so the two values need not match.
    /// </summary>
    public int level { get; set; }

    public int exp { get; set; }

}
#endregion
#region 游戏小贴士表
[PreLoadAttributes]
public class Tips
{
    //公共属性
    [KeyPropAttributes]
    public int Id { get; set; }         // 编号

    public string trait { get; set; }         // 属性

}
#endregion

#region 灯光升级表
[PreLoadAttributes]
public class MapLights
{
    //公共属性
    [KeyPropAttributes]
    public int Id { get; set; }         // 编号

    /// <summary>
    /// The light color is stored as a string, not a Unity Color, so it has to be converted before
    /// it can be applied to a light.
    /// </summary>
    public string lightColor { get; set; }         // 属性

    public float intensity { get; set; }         // 属性

    public float ambientIntensity { get; set; }         // 属性

    public int bgm { get; set; }         // 属性
    public int environmentMusic { get; set; }         // 属性
}
#endregion
#region 摄像机表
[PreLoadAttributes]
public class ShakeFunction
{
    //公共属性
    [KeyPropAttributes]
    public int ID { get; set; }         // 编号

    /// <summary>
    /// isUp is an int flag rather than a bool, like the is-prefixed columns in the other tables.
    /// </summary>
    public int isUp { get; set; }

    public float swing { get; set; }

    public float hz { get; set; }
    public int num { get; set; }
    public float rate { get; set; }
}
#endregion

#region 地图坐标表结构
[Serializable]
public class MapReader
{
    /// <summary>
    /// Unity's serializer works on public fields of [Serializable] classes but not on
    /// auto-properties, so MapReader uses plain fields, unlike the table rows.
    /// </summary>
    public int ID;                 //id
    public String name;            //名字
    /// <summary>
    /// x, y, z and the R and L triples are three separate float sets; this class does not combine
    /// them into Vector3 values.
    /// </summary>
    public float x;
    public float y;
    public float z;
    public float Rx;
    public float Ry;
    public float Rz;
    public float Lx;
    public float Ly;
    public float Lz;
}
#endregion

#region 事件货物表
[PreLoadAttributes]
public class Goods
{
    [KeyPropAttributes]
    public int ID { get; set; }
    public int option { get; set; }
    public string describe { get; set; }
    /// <summary>
    /// pay and price are both ints, and nothing here links one to the other.
    /// </summary>
    public int pay { get; set; }
    public int price { get; set; }
    public string award { get; set; }
    public string getaward { get; set; }
    public float ran { get; set; }

}
#endregion

#region 地图坐标表结构
[Serializable]
public class MapReaders
{
    /// <summary>
    /// Holding the array in a field gives it a root object, which Unity's JsonUtility requires
    /// because it cannot read a bare top-level array.
    /// </summary>
    public MapReader[] mapReaders;
}
#endregion

#region 地图碰撞表结构--------------------------------------------
[Serializable]
public class MapBarrierReader
{
    /// <summary>
    /// Barrier rows keep only x and z, with no y, so each one marks a point on the ground plane.
    /// </summary>
    public int ID;                 //id
    public float x;
    public float z;
}
#endregion

#region 地图碰撞坐标表结构
[Serializable]
public class MapBarrierReaders
{
    /// <summary>
    /// This follows the same wrapper pattern as MapReaders, here for barrier rows.
    /// </summary>
    public MapBarrierReader[] mapBarrierReaders;
}
#endregion
