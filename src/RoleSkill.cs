/*
 * Holds one row of the role skill table: the class carries PreLoadAttributes, ID is the
 * KeyPropAttributes key, and every column is a plain auto-property with no logic.
 */
using UnityEngine;

[PreLoadAttributes]
public class RoleSkill
{
    //公共属性
    [KeyPropAttributes]
    public int ID { get; set; }
    /// <summary>
    /// gameID is an ordinary int column; only ID is marked as the key, so nothing here requires
    /// gameID to be unique.
    /// </summary>
    public int gameID { get; set; }

    public int animID { get; set; }
    public string type { get; set; }
    public string icon { get; set; }
    public int audio { get; set; }
    public int audio2 { get; set; }
    public int pre { get; set; }
    public string functions { get; set; }
    public string introduce { get; set; }
    public float range { get; set; }
    public float radius { get; set; }
    public int isFace { get; set; }
    public float plan { get; set; }
    public float fhr { get; set; }
    public float expend { get; set; }
    public float CD { get; set; }
    public float duration { get; set; }
    public float atkFx { get; set; }
    public float upgradeFx { get; set; }
    public int skillMax { get; set; }
    public int isInitiative { get; set; }
    public int random { get; set; }
    public int level { get; set; }

    public int releseMode { get; set; }
    public int releseEffect { get; set; }
    public int vibrate { get; set; }
    public int vibratePos { get; set; }

}
