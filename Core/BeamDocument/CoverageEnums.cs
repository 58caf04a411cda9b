/*
 * Coverage shape and size codes; pattern values start at 1, so zero names no pattern, while sizes
 * count up from 0.
 */
namespace BeamDocument
{
    public enum ECoveragePattern
    {
        Circle = 1,
        Rectangle = 2,
        SemiCircle = 3,
    }

    public enum ECoverageSize
    {
        Small_6 = 0,
        Medium_6,
        Large_6,
        Small_8,
        Medium_8,
        Large_8 ,
        Large_10,
        Extra_Large_10,
        Medium_12,
        Large_12,
        Extra_Large_11,
        Extra_Large_12,
    }
}
