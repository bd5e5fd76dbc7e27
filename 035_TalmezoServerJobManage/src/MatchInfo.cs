 /*
  * Finds one byte span in a stream fed one byte at a time, from a begin pattern through an end
  * pattern, and decides what to write in its place. Each Match call moves a state machine over
  * BeginMatchState and EndMatchState. It either holds the byte back (-1) or returns how many
  * held-back bytes the caller must flush, which the caller reads with GetFalseMatchingBytes. Once
  * IsAllMatched is true, Write gives the output for the span: ReplaceBytes for REPLACE,
  * ReplaceBytes followed by the span for ADD, and nothing for REMOVE. Match never leaves the
  * all-matched state on its own, so Reset must run before the next search.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 
 namespace Talmezo.Server.JobManage
 {
     public enum MatchState {
         NONE,
         MATCHING,
         MATCHED
     }
     public enum MatchReason
     {
         ADD,
         REMOVE,
         REPLACE
     }
 
     public class MatchInfo {
         /// <summary>
         /// Number of bytes since Reset after which a begin match still waiting for its end pattern
         /// is given up. It is checked only when a byte fails to start the end pattern.
         /// </summary>
         private const int BYTES_MATCH_WINDOW = 1000;
 
         /// <summary>
         /// Counts every byte passed to Match since the last Reset, begin-pattern bytes included.
         /// </summary>
         public int BYTES_COUNT = 0;
         /// <summary>
         /// Holds the bytes of a pending match (the begin pattern and the span after it) so the
         /// caller can write them out if the match fails. It is cleared once the end pattern completes.
         /// </summary>
         public List<byte> FalseMatchingBytes = new List<byte>();
         /// <summary>
         /// For ADD only, collects the bytes of the span from the first begin byte onward, so Write
         /// can emit them after ReplaceBytes.
         /// </summary>
         public List<byte> AddMatchingBytes = new List<byte>();
         public MatchReason MatchReason;
         public byte[] ReplaceBytes;
 
         public byte[] BeginMatchingBytes;
         public int BeginMatchingPosition;
         public MatchState BeginMatchState;
 
         public byte[] EndMatchingBytes;
         public int EndMatchingPosition;
         public MatchState EndMatchState;
 
         public MatchInfo (MatchReason matchReason, byte[] replaceBytes, byte[] beginMatchingBytes, byte[] endMatchingBytes)
         {
             this.MatchReason = matchReason;
             this.ReplaceBytes = replaceBytes;
             this.BeginMatchingBytes = beginMatchingBytes;
             this.EndMatchingBytes = endMatchingBytes;
         }
 
         // return the number of mismatch bytes
         // return -1 if it has not decided to replace or not
         public Int32 Match (byte p)
         {
             // Example with BeginMatchingBytes {0x41,0x42}: 0x41 moves the state from NONE to
             // MATCHING and returns -1, with FalseMatchingBytes [0x41]. A following 0x43 fails,
             // drops back to NONE and returns 1, so the caller flushes 0x41. The caller must still
             // handle 0x43 itself, because it is neither stored nor retried against the first
             // pattern byte.
             this.BYTES_COUNT++;
             // the state is all matched
             if (this.BeginMatchState == MatchState.MATCHED && this.EndMatchState == MatchState.NONE)
             {
                 // got the last matching bytes
                 if (this.EndMatchingBytes[this.EndMatchingPosition] == p)
                 {
                     if (this.MatchReason == MatchReason.REMOVE)
                     {
                     }
                     else if (this.MatchReason == MatchReason.ADD)
                     {
                         this.AddMatchingBytes.Add(p);
                     }
 
                     this.EndMatchingPosition++;
                     this.FalseMatchingBytes.Add(p);
 
                     this.EndMatchState = MatchState.MATCHING;
                     return -1;
                 }
                 else
                 {
                     // Past the window the pending span is given up, and the caller gets back the
                     // begin bytes and every byte since. For ADD the list is replaced by a copy of
                     // AddMatchingBytes when that one is longer.
                     if (this.BYTES_COUNT > MatchInfo.BYTES_MATCH_WINDOW)
                     {
                         if (this.AddMatchingBytes.Count > this.FalseMatchingBytes.Count)
                         {
                             // FalseMatchingBytes gets its own copy, so the two lists stay
                             // separate.
                             this.FalseMatchingBytes = new List<byte>(this.AddMatchingBytes);
                         }
                         return this.FalseMatchingBytes.Count;
                     }
                     else
                     {
                         // Inside the window, a byte that does not start the end pattern belongs
                         // to the span. It is held back, and also kept in AddMatchingBytes for ADD.
                         if (this.MatchReason == MatchReason.REMOVE)
                         {
 
                         }
                         else if (this.MatchReason == MatchReason.ADD)
                         {
                             this.AddMatchingBytes.Add(p);
                         }
                         this.FalseMatchingBytes.Add(p);
                         return -1;
                     }
                 }
 
             }
             // the end bytes are matching
             else if (this.BeginMatchState == MatchState.MATCHED && this.EndMatchState == MatchState.MATCHING)
             {
                 // got the last matching bytes
                 if (this.EndMatchingBytes[this.EndMatchingPosition] == p)
                 {
                     if (this.MatchReason == MatchReason.REMOVE)
                     {
                     }
                     else if (this.MatchReason == MatchReason.ADD)
                     {
                         this.AddMatchingBytes.Add(p);
                     }
                     this.EndMatchingPosition++;
                     this.FalseMatchingBytes.Add(p);
 
                     // Only a full end pattern completes the match, and IsAllMatched becomes true
                     // from this byte. The held bytes now belong to the span and are not flushed.
                     if (this.EndMatchingPosition == this.EndMatchingBytes.Length)
                     {
                         this.EndMatchState = MatchState.MATCHED;
                         this.FalseMatchingBytes.Clear();
                     }
                     return -1;
                 }
                 // don't get the last matching bytes, but shouldn't remove the bytes
                 else
                 {
                     if (this.MatchReason == MatchReason.REMOVE)
                     {
                     }
                     else if (this.MatchReason == MatchReason.ADD)
                     {
                         this.AddMatchingBytes.Add(p);
                     }
                     // A broken end pattern restarts the end search but stays inside the span, so
                     // no held bytes are returned. The mismatching byte is retried as a first
                     // end byte.
                     this.FalseMatchingBytes.Add(p);
                     this.EndMatchingPosition = 0;
                     this.EndMatchState = MatchState.NONE;
                     if (this.EndMatchingBytes[0] == p)
                     {
                         this.EndMatchingPosition = 1;
                         this.EndMatchState = MatchState.MATCHING;
                     }
                     return -1;
                 }
             }
             // first matching bytes
             else if (this.BeginMatchState == MatchState.MATCHING)
             {
                 // got the matching bytes
                 if (this.BeginMatchingBytes[this.BeginMatchingPosition] == p)
                 {
                     if (this.MatchReason == MatchReason.REMOVE)
                     { 
                     }
                     else if (this.MatchReason == MatchReason.ADD)
                     {
                         this.AddMatchingBytes.Add(p);
                     }
 
                     this.BeginMatchingPosition++;
                     this.FalseMatchingBytes.Add(p);
                     // On the last begin byte the held-back prefix stays held with the span that
                     // follows, so a span whose end pattern never comes can still be flushed.
                     if (this.BeginMatchingPosition == this.BeginMatchingBytes.Length)
                     {
                         this.BeginMatchState = MatchState.MATCHED;
                     }
 
                     return -1;
                 }
                 // don't get the matching bytes
                 else
                 {
                     if (this.MatchReason == MatchReason.REMOVE)
                     {
                     }
                     else if (this.MatchReason == MatchReason.ADD)
                     {
                         this.AddMatchingBytes.Add(p);
                     }
 
                     this.BeginMatchingPosition = 0;
                     this.BeginMatchState = MatchState.NONE;
                     // Returns the length of the partial prefix. FalseMatchingBytes stays filled
                     // until Reset, so a later mismatch in the NONE state returns the same count
                     // again.
                     return this.FalseMatchingBytes.Count;
                 }
             }
             // to find the first matching bytes
             else if (this.BeginMatchState == MatchState.NONE)
             {
                 if (this.BeginMatchingBytes[this.BeginMatchingPosition] == p)
                 {
                     if (this.MatchReason == MatchReason.REMOVE)
                     {
                     }
                     else if (this.MatchReason == MatchReason.ADD)
                     {
                         this.AddMatchingBytes.Add(p);
                     }
                     this.BeginMatchingPosition++;
                     this.BeginMatchState = MatchState.MATCHING;
                     this.FalseMatchingBytes.Add(p);
                     return -1;
                 }
                 // need to write the out stream
                 else
                 {
                     // No match is in progress, so the byte is not part of any span; right after
                     // Reset the count returned is 0.
                     return this.FalseMatchingBytes.Count;
                 }
             }
             else
             {
                 // Reached once both patterns are MATCHED, and the byte is passed through instead
                 // of held.
                 return this.FalseMatchingBytes.Count;
             }
         }

         /// <summary>
         /// True while a begin match is partial or complete; a failed partial begin match makes it
         /// false again.
         /// </summary>
         public bool IsMatching() {
             if (BeginMatchState==MatchState.NONE && EndMatchState==MatchState.NONE)
             {
                 return false;
             }else
             {
                 return true;
             }
         }
 
         public bool IsAllMatched() {
             if (BeginMatchState==MatchState.MATCHED && EndMatchState==MatchState.MATCHED)
             {
                 return true;
             }
             else
             {
                 return false;
             }
         }
 
         /// <summary>
         /// Gives the output for a completed span. For ADD, ReplaceBytes {0x58} and span
         /// {0x41,0x42,0x43} give {0x58,0x41,0x42,0x43}. REMOVE yields null, so nothing is written.
         /// </summary>
         public byte[] Write()
         {
             if(this.MatchReason == MatchReason.REPLACE)
             {
                 return ReplaceBytes;
             }
             else if(this.MatchReason == MatchReason.ADD)
             {
                 return ReplaceBytes.Concat(AddMatchingBytes).ToArray();
             }
             else if(this.MatchReason == MatchReason.REMOVE)
             {
                 return null;
             }
             else
             {
                 return null;
             }
         }
 
         // Reset the flags
         public void Reset()
         {
             // Clears the progress on both patterns, the held bytes and the byte count. The reason
             // and the patterns are kept, so one instance can be reused for the next span.
             this.BeginMatchingPosition = 0;
             this.BeginMatchState = MatchState.NONE;
 
             this.EndMatchingPosition = 0;
             this.EndMatchState = MatchState.NONE;
 
             this.FalseMatchingBytes.Clear();
             this.AddMatchingBytes.Clear();
             this.BYTES_COUNT = 0;
         }
 
         /// <summary>
         /// Returns a copy, so the caller can keep it across a Reset.
         /// </summary>
         public byte[] GetFalseMatchingBytes()
         {
             return this.FalseMatchingBytes.ToArray();
         }
     }
 }
