/*
 * Holds the contents of a dialogue box: a speaker name, up to 24 paragraphs and 110 line slots.
 * Change loads new paragraphs and starts again from the top, while ResetBox blanks everything.
 */
namespace Cthulhu_Saves_the_World
{
    partial class TextBox
    {
        public string name = "";
        public string[] text = new string[24];
        public string[] line = new string[110];
        public string[] custombuttons = new string[2];
        public int maxLines = 5;
        public int startLine;
        public int endSpot;
        public int myX1 = 180;
        public int myY1 = 450;
        public int myX2 = 1080;
        public int myY2 = 650;

        public TextBox()
        {
            ResetBox();
        }

        public void Change(string speaker, params string[] paragraphs)
        {
            name = speaker;
            // Paragraphs after the twenty-fourth are dropped, and unused slots get empty strings
            // rather than null.
            for (int i = 0; i < 24; i++)
            {
                if (i < paragraphs.Length)
                    text[i] = paragraphs[i];
                else
                    text[i] = "";
            }
            // Change leaves the line array as it was; only ResetBox blanks it.
            startLine = 0;
            endSpot = 0;
        }

        public void ResetBox()
        {
            name = "";
            for (int i = 0; i < 24; i++)
            {
                text[i] = "";
            }
            for (int i = 0; i < 110; i++)
            {
                line[i] = "";
            }
            startLine = 0;
            endSpot = 0;
        }
    }
}
