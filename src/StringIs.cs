using System;

namespace WelveVo.VelteRex {
  class StringIs {
    // http://support.microsoft.com/kb/318784/en-us
    //
    // Important  Examine all characters in the string before you assume that the string represents an integer.
    // The IsNumeric function tells you if the entire string can be converted to a number.  
    //   For example, the string "1,000" can be converted to a numeric value. 
    //   The IsNumeric function returns True, and the CInt function returns the integer value 1000. 
    //
    // Overflow or loss of precision may occur if the value is read by using an insufficient integer. 
    //   For example, if you read the value by using integer, the value that is returned 
    //   modulus operator 65,536, it overflows. The value in any case is converted by double data type. 
    public static bool Numeric(string parmString, out int outInt, out double outDouble) {
      bool returnBool = false;              //Default to not numeric
      bool afterDecimal = false;            //After decimal point in string
      bool sign = false;                    //String contains "-"
      bool plus = false;                    //String contains "+"
      int wholeInt = 0;                     //Int part of parmString when numeric
      double wholeDouble = 0;               //Double part of parmString when numeric
      double divisor = 1;                   //Divisor for wholeDouble
      double intDouble = 0;                 //Int part of parmString, as double
      bool anyDigit = false;                //String contains a digit

      int digit;
      string trimmedString = parmString.Trim();  //Remove leading and trailing spaces
      // An empty or all-space string stays not numeric, with both outputs left at zero.
      if (trimmedString.Length > 0) {
        returnBool = true;

        for (int charLoc = 0; (returnBool && (charLoc < trimmedString.Length)); charLoc++) {
          char c = trimmedString[charLoc];
          switch (c) {
            case '-':
              // A sign is accepted only as the first or last character, and only once; "-5" and
              // "5-" both parse, "5-5" and "+-5" fail.
              if (sign || plus || (charLoc > 0 && charLoc < trimmedString.Length - 1)) {
                returnBool = false;
              } else {
                sign = true;
              }
              break;
            case '+':
              if (plus || sign || (charLoc > 0 && charLoc < trimmedString.Length - 1)) {
                returnBool = false;
              } else {
                plus = true;
              }
              break;
            // Commas are skipped anywhere, so "1,,0" reads as 10; grouping is not checked.
            case ',':
              break;
            case '.':
              if (afterDecimal) { returnBool = false; }
              else { afterDecimal = true; }
              break;
            default:
              if (c < '0' || c > '9') {
                returnBool = false;
              } else {
                digit = int.Parse(trimmedString.Substring(charLoc, 1));
                anyDigit = true;
                if (afterDecimal) {
                  wholeDouble = wholeDouble * 10 + digit;
                  divisor *= 10;
                } else {
                  // wholeInt is unchecked int arithmetic, so more than ten integer digits wrap
                  // around; outDouble is built from intDouble and keeps the value.
                  wholeInt = wholeInt * 10 + digit;
                  intDouble = intDouble * 10 + digit;
                }
              }
              break;
          }//switch
        }//Examine each Char in String
        // A sign, decimal point or commas with no digit are not a number.
        returnBool = returnBool && anyDigit;

        // Fraction digits are collected as a whole number and scaled once at the end, e.g. "12.34"
        // gives 34 / 100 + 12 = 12.34.
        wholeDouble = (wholeDouble / divisor) + intDouble;
      }//If String is not Empty

      //Assign Returns
      if (sign) {
        outInt = -1 * wholeInt;
        outDouble = -1.0 * wholeDouble;
      } else {
        outInt = wholeInt;
        outDouble = wholeDouble;
      }

      return returnBool;
    }//Numeric
  }//StringIs
}
