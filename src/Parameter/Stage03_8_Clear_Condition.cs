/*
 * Holds a fixed array of five integers and hands callers that same array instance.
 */
namespace Parameter
{
    public class Stage03_8_Clear_Condition
    {
        public int[] get_clear_condition()
        {
            return clear_condition;
        }

        int[] clear_condition = {58, 45, 50, 54, 1010};
    }
}
