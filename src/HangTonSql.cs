/*
 * Declares HangTonSql in the NhaHangSql namespace; it has no members.
 */
namespace NhaHangSql
{
    public class HangTonSql
    {
               
    }
}
