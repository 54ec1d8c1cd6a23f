/*
 * Pairs a displayed string with the byte value it stands for.
 */
namespace ELSGW_Emulator
{
    //コンボボックス表示するClass
    public struct CmbboxInfo
    {
        public string name;
        public byte value;
    }
}
