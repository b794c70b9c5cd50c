namespace BRIRATEC.Common.SqlScript
{
   using System;

   /// <summary>
   /// Walks through a text piece by piece, each piece ending at the next delimiter token that is not
   /// inside a quoted string.
   /// </summary>
   public class StringParser
   {
       private string text;
       private bool ignoreCase;
       private int position = 0;
       private string result = string.Empty;

       /// <summary>
       /// initializes the instance.
       /// </summary>
       /// <param name="text">The text to be parsed.</param>
       /// <param name="ignoreCase">Whether the token matches regardless of case.</param>
       public StringParser(string text, bool ignoreCase)
       {
           this.text = text;
           this.ignoreCase = ignoreCase;
       }

       /// <summary>
       /// Gets or sets the delimiter token.
       /// </summary>
       public string Token { get; set; }

       /// <summary>
       /// Gets the length of the text.
       /// </summary>
       public int Length
       {
           get { return text.Length; }
       }

       /// <summary>
       /// Gets the piece found by the last call of ParseNext.
       /// </summary>
       public string Result
       {
           get { return result; }
       }

       /// <summary>
       /// Reads up to the next token outside quoted strings, or to the end of the text.
       /// </summary>
       /// <returns>The position after the token.</returns>
       public int ParseNext()
       {
           int start = position;
           bool isString = false;
           while (position < text.Length)
           {
               if (text[position] == '\'')
               {
                   isString = !isString;
               }
               else if (!isString && !string.IsNullOrEmpty(Token) && string.Compare(text, position, Token, 0, Token.Length, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) == 0)
               {
                   result = text.Substring(start, position - start);
                   position += Token.Length;
                   return position;
               }
               position++;
           }
           result = text.Substring(start);
           return position;
       }

       /// <summary>
       /// Whether the text starts with the prefix.
       /// </summary>
       public static bool StartsWith(string text, string prefix, bool ignoreCase)
       {
           return text.StartsWith(prefix, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
       }

       /// <summary>
       /// Gets the parsed text.
       /// </summary>
       public override string ToString()
       {
           return text;
       }
   }
}
