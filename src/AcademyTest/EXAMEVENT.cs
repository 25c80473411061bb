/*
 * Defines exam event codes numbered 1 through 11, so the default value 0 matches no member.
 */
namespace DIALOG.AcademyTest
{
    public enum EXAMEVENT
    {
        세무1급=1,
        세무2급=2,
        회계1급=3,
        회계2급=4,
        세무관리전문가=5,
        세무관리1급=6,
        세무관리2급=7,
        AT세무1급=8,
        AT세무2급=9,
        AT회계1급=10,
        AT회계2급=11,
    }
}
