/*
 * Pairs an integer ID with one question's text, with no logic.
 */
namespace SelfServiceModel
{
    public class Questions
    {
        public int QuestionID { get; set; }
        public string Question { get; set; }
    }
}
