/*
 * Runs the console program's entry point against scripted input and compares the non-empty lines
 * it prints with expected sequences. Each test feeds sentences and repeat answers, and checks how
 * listed words are reported and how the answer ends or continues the loop.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace CurseChecker.Tests
{
    // One class, so that no two tests redirect Console at the same time.
    public class ProgramTests
    {
        const string Prompt = "Írd ide a mondatod:";
        const string Again = "Új mondat? (i/n)";
        const string Clean = "Ez a mondat nem tartalmaz káromkodást!";

        // Runs the program's own Main on the given input and returns the lines it printed.
        static string[] Run(string input)
        {
            var output = new StringWriter();
            // Console input and output stay redirected after Run returns, so each call sets fresh
            // readers and writers before invoking Main.
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Assembly.Load("CurseChecker").EntryPoint.Invoke(null, new object[] { new string[0] });
            // Blank lines are dropped, so expected arrays list only non-empty output lines.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void SentenceWithListedWordIsReported()
        {
            Assert.Equal(new[] { Prompt, "Ez a szó benne van: szar", Again }, Run("ez szar\nn\n"));
        }

        [Fact]
        public void AnswerStartingWithIStartsNewRound()
        {
            Assert.Equal(new[] { Prompt, "Ez a szó benne van: geci", Again, Prompt, Clean, Again },
                Run("geci\nigen\nSzép napunk van\nn\n"));
        }

        [Fact]
        public void WordInUpperCaseOrInsideLongerWordIsFound()
        {
            Assert.Equal(new[] { Prompt, "Ez a szó benne van: szar", Again }, Run("Ez egy SZARházi\nn\n"));
        }

        [Fact]
        public void SeveralWordsAreEachReportedOnceInListOrder()
        {
            // The sentence gives the words as kurva, fos, szar, szar, yet output follows the
            // program's own order and names the repeated word once.
            Assert.Equal(new[] { Prompt, "Ez a szó benne van: szar", "Ez a szó benne van: fos",
                "Ez a szó benne van: kurva", Again }, Run("kurva fos, szar szar\nn\n"));
        }

        [Fact]
        public void EmptySentenceGetsCleanMessage()
        {
            Assert.Equal(new[] { Prompt, Clean, Again }, Run("\nn\n"));
        }

        /// <summary>
        /// The first case answers with an empty line; the second ends input where the answer is
        /// read.
        /// </summary>
        [Theory]
        [InlineData("szar\n\nszar\nn\n")]
        [InlineData("szar\n")]
        public void EmptyAnswerOrEndOfInputEndsTheRun(string input)
        {
            Assert.Equal(new[] { Prompt, "Ez a szó benne van: szar", Again }, Run(input));
        }

        [Fact]
        public void EndOfInputAtSentencePromptEndsTheRun()
        {
            // The answer "i" prints the sentence prompt again, and the run then ends at end of
            // input.
            Assert.Equal(new[] { Prompt, "Ez a szó benne van: szar", Again, Prompt }, Run("szar\ni\n"));
        }
    }
}
