namespace BRIRATEC.Common.SqlScript
{

   using System;
   using System.Collections.Generic;
   using System.Text;
   using System.IO;

   /// <summary>
   /// Covers a Transact-SQL script. A simple (and not optimized) Transact-SQL parser.
   /// </summary>
   /// <remarks>
   /// It removes block and single-line comments and splits the statements by the delimiter token.
   /// The result can be accessed from the property Results which contains a list of strings.
   /// </remarks>
   public class CeScript
   {
       private StringParser parser;
       private CeStatementCollection results;

       /// <summary>
       /// Gets the parsing results. It contains a list of parsed statements.
       /// </summary>
       public CeStatementCollection Results
       {
           get { return results; }
       }


       /// <summary>
       /// initializes the instance using a file name. Will read it, remove the comments
       /// and prepare it for parsing.
       /// </summary>
       /// <param name="sqlFilename">The file to be parsed.</param>
       public CeScript(string sqlFilename)
       {
           string code = string.Empty;
           using (StreamReader r = File.OpenText(sqlFilename))
           {
               // read the file fast
               code = r.ReadToEnd();
           }
           results = new CeStatementCollection();
           // remove comments
           parser = new StringParser(RemoveComments(code), false);
           parser.Token = (string)Resources2.ResourceLookup.Lookup3(20208);
       }
       /// <summary>
       /// initializes the instance using a TextReader. Will read it, remove the comments
       /// and prepare it for parsing.
       /// </summary>
       /// <param name="sqlCode">The text reader which contains the code to be parsed.</param>
       public CeScript(TextReader sqlCode)
       {
           results = new CeStatementCollection();
           // remove comments
           parser = new StringParser(RemoveComments(sqlCode.ReadToEnd()), false);
           parser.Token = (string)Resources2.ResourceLookup.Lookup3(20208);
       }


       /// <summary>
       /// Parses the loaded SQL-Script. 
       /// </summary>
       /// <returns>The count of parsed statements</returns>
       public int Parse()
       {
       int pos = 0;
       string token;
       string token2;
         // Clears earlier results first, so each call to Parse returns only the statements found
         // in that call.
         results.Clear();
         while( pos < parser.Length )
         {
             pos = parser.ParseNext() ;
             token = parser.Result.Trim() ;
             // A separator-change line is consumed here and never added to the results; the new
             // separator applies only to text parsed after it.
             if( TextAfterPrefix(token, out token2) == true )
             {
                 parser.Token = token2 ;
                 continue ;
             }
             // Empty pieces, such as those from consecutive separators or a trailing separator,
             // are dropped, so the returned count covers only non-blank statements.
             if( token != null && token.Length > 0 )
             {
                 results.Add(token) ;
             }
         }
         return results.Count ;
       }



       /// <summary>
       /// Gets the String representation of this instance.
       /// </summary>
       public override string ToString()
       {
           return parser.ToString();
       }

       /// <summary>
       /// Removes block and single-line comments from the passed source text.
       /// </summary>
       /// <param name="source">The string to be processed.</param>
       /// <returns>The new string without comments.</returns>
       protected static string RemoveComments(string source)
       {
      int pos = 0 ;
      int len = source.Length ;
      StringBuilder sbNew = new StringBuilder() ;
      bool isString = false ;
      bool isComment = false ;

       // remove comments
       while( pos < len )
       {
           // Comment markers inside quoted text are copied unchanged rather than removed.
           if( isString == true ) // skip everything in strings
           {
               sbNew.Append( source[pos] );
               // A doubled quote inside a string closes and reopens it at once, so escaped quotes
               // still stay within the string.
               if( source[pos] == '\'' )
               {
                   isString = false ;
               }
           }
           else if( isComment == true )
           {
               if(source[pos]=='*' && pos<len-1 && source[pos+1]=='/') // block comment */
               {
                   // Together with the increment at the end of the loop, this skips both
                   // characters of the closing marker.
                   pos ++ ;	// 2 chars removed
                   isComment = false ;
               }
           }
           else if( source[pos] == '\'' && pos<len-1 )
           {
               sbNew.Append( source[pos] );
               isString = true ;
           }
           else if(source[pos] == '/' && pos<len-1 && source[pos+1]=='*')   // block comment /*
           {
               pos ++ ;
               isComment = true ;
           }
           else if(source[pos]=='-' && pos<len-1 && source[pos+1]=='-') // line comment --
           {
               pos ++ ;
               while( pos < len && source[pos] != '\n' )
               {
                   pos ++ ;
               }
               // Steps back one so the shared increment below lands on the newline, which is then
               // kept; a comment on the last line without a newline simply ends the loop.
               pos -- ;	// keep the line end
           }
           else
           {
               sbNew.Append( source[pos] );
           }
           pos ++ ;
       }

       return sbNew.ToString() ; 

       }



       private bool TextAfterPrefix(string text, out string strAfter)
       {
       bool b = false ;
         strAfter = string.Empty ;
         if( StringParser.StartsWith(text, (string)Resources2.ResourceLookup.Lookup3(20214), true) )
         {
             // Skips a fixed 8 characters after the prefix, so the prefix from the resource lookup
             // is expected to be 8 characters long; the rest of the line, trimmed, becomes the new
             // separator.
             strAfter = text.Substring(8).Trim() ;
             b = true ;
         }
         return b ;
       }
   }

   /// <summary>
   /// A simple collection of statements, derived by List
   /// </summary>
   [Serializable]
   public class CeStatementCollection : List<string>
   {
       /// <summary>
       /// initializes the instance.
       /// </summary>
       public CeStatementCollection()
       {
       }
   }
}
