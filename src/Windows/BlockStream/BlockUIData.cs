/*
 * Declares the block UI data type, which has no members.
 */
namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public class BlockUIData
{
}
