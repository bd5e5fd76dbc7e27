/*
 * Holds a counter kind paired with an account paper size; both properties read and write their
 * fields directly, with no checks.
 */
namespace IxmeRo.Common
{
    public class AccountMediaCounterSetting
    {
        private CounterKindType m_CounterKindType;

        private AccountPaperSizeType m_AccountPaperSizeType;

        public CounterKindType CounterKindType
        {
            get { return m_CounterKindType; }
            set { m_CounterKindType = value; }
        }

        public AccountPaperSizeType AccountPaperSizeType
        {
            get { return m_AccountPaperSizeType; }
            set { m_AccountPaperSizeType = value; }
        }

    }
}
