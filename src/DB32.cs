/*
 * Holds a fixed palette of named colors as shared static fields, read from anywhere without an
 * instance.
 */
using UnityEngine;

/// <summary>
/// The fields are static but not readonly, so any code can assign a new Color to one, and every
/// later reader then sees that replacement. Color is a struct, so changing a component on a read
/// value alters only that copy.
/// </summary>
public static class db32
{
    /// <summary>
    /// The three-argument Color constructor sets alpha to 1, so every palette entry is fully
    /// opaque. All components lie between 0 and 1.
    /// </summary>
    public static Color Black = new Color(0, 0, 0);
    public static Color Valhalla = new Color(0.13333334f, 0.1254902f, 0.20392157f);
    public static Color Loulou = new Color(0.27058825f, 0.15686275f, 0.23529412f);
    public static Color Oiled_cedar = new Color(0.4f, 0.22352941f, 0.19215687f);
    public static Color Rope = new Color(0.56078434f, 0.3372549f, 0.23137255f);
    public static Color Tahiti_gold = new Color(0.8745098f, 0.44313726f, 0.14901961f);
    public static Color Twine = new Color(0.8509804f, 0.627451f, 0.4f);
    public static Color Pancho = new Color(0.93333334f, 0.7647059f, 0.6039216f);
    public static Color Golden_fizz = new Color(0.9843137f, 0.9490196f, 0.21176471f);
    public static Color Atlantis = new Color(0.6f, 0.8980392f, 0.3137255f);
    public static Color Christi = new Color(0.41568628f, 0.74509805f, 0.1882353f);
    public static Color Elf_green = new Color(0.21568628f, 0.5803922f, 0.43137255f);
    public static Color Dell = new Color(0.29411766f, 0.4117647f, 0.18431373f);
    public static Color Verdigris = new Color(0.32156864f, 0.29411766f, 0.14117648f);
    public static Color Opal = new Color(0.19607843f, 0.23529412f, 0.22352941f);
    public static Color Deep_koamaru = new Color(0.24705882f, 0.24705882f, 0.45490196f);
    public static Color Venice_blue = new Color(0.1882353f, 0.3764706f, 0.50980395f);
    public static Color Royal_blue = new Color(0.35686275f, 0.43137255f, 0.88235295f);
    /// <summary>
    /// The integer 1 for blue converts implicitly to 1f, the maximum component value.
    /// </summary>
    public static Color Cornflower = new Color(0.3882353f, 0.60784316f, 1);
    public static Color Viking = new Color(0.37254903f, 0.8039216f, 0.89411765f);
    public static Color Light_steel_blue = new Color(0.79607844f, 0.85882354f, 0.9882353f);
    public static Color White = new Color(1, 1, 1);
    public static Color Heather = new Color(0.60784316f, 0.6784314f, 0.7176471f);
    public static Color Topaz = new Color(0.5176471f, 0.49411765f, 0.5294118f);
    public static Color Dim_gray = new Color(0.4117647f, 0.41568628f, 0.41568628f);
    public static Color Smokey_ash = new Color(0.34901962f, 0.3372549f, 0.32156864f);
    public static Color Clairvoyant = new Color(0.4627451f, 0.25882354f, 0.5411765f);
    public static Color Brown = new Color(0.6745098f, 0.19607843f, 0.19607843f);
    public static Color Mandy = new Color(0.8509804f, 0.34117648f, 0.3882353f);
    public static Color Plum = new Color(0.84313726f, 0.48235294f, 0.7294118f);
    public static Color Rain_forest = new Color(0.56078434f, 0.5921569f, 0.2901961f);
    public static Color Stinger = new Color(0.5411765f, 0.43529412f, 0.1882353f);
}
