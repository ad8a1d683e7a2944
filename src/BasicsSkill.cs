/*
 * Holds one row of the basic player skill table as settable auto-properties, with the class tagged
 * by PreLoadAttributes and ID marked as its key by KeyPropAttributes.
 */
using UnityEngine;

#region 技能

#region 玩家技能

[PreLoadAttributes]
public class BasicsSkill
{
    //公共属性
    [KeyPropAttributes]
    public int ID { get; set; }
    public int animID { get; set; }
    public string icon { get; set; }
    public string functions { get; set; }
    public string introduce { get; set; }
    public int releaseaudio { get; set; }

    public float range { get; set; }
    public float CD { get; set; }
    public float upgradeFx { get; set; }

    public float sign { get; set; }
    public float fhr { get; set; }
    public int atkedAudio { get; set; }
}
#endregion

#endregion
