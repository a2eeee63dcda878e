// Stand-in for MetroFramework's style enumerations: only the values this project's forms use.
namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Green,
        Magenta,
        Orange,
        Purple,
        Red
    }

    public enum MetroLabelSize
    {
        Tall
    }

    public enum MetroLabelWeight
    {
        Regular
    }
}

namespace MetroFramework.Drawing
{
    public enum MetroBorderStyle
    {
        FixedSingle
    }
}
