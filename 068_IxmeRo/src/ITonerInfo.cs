/*
 * Current level of each of the four toner colors, as an integer.
 */
namespace IxmeRo
{
    public interface ITonerInfo
    {
        int GetBlackTonerCurrentLevel();
        int GetCyanTonerCurrentLevel();
        int GetMagentaTonerCurrentLevel();
        int GetYellowTonerCurrentLevel();
    }
}
