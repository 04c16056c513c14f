/*
 * Holds five fixed integers and returns that same array, so caller changes persist.
 */
namespace Parameter
{
    public class Stage01_8_Clear_Condition
    {
        private int[] clear_condition = new int[] { 54, 35, 45, 50, 1010 };

        public int[] get_clear_condition() => 
            this.clear_condition;

        ~Stage01_8_Clear_Condition()
        {
        }
    }
}
