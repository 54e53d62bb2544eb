/*
 * Evaluates a text arithmetic expression in which the letters A to Z stand for expressions held in
 * the shared static fields of the same names. Calcular keeps substituting those values until no
 * letters remain, checks the parentheses and the allowed characters, and then hands the text to
 * Resolver. Resolver evaluates recursively. It first strips enclosing parentheses, then splits the
 * text into terms on top-level + and - signs, then folds each term left to right over the
 * operators * / ^ √ ~. Because the variables are static, every caller shares them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NorraRa
{
    public static class ParserMatematico
    {
        /// <summary>
        /// Each letter field holds an expression string, not just a number; it may refer to other
        /// letters, and every field starts at "0".
        /// </summary>
        public static String A="0";
        public static String B="0";
        public static String C="0";
        public static String D="0";
        public static String E="0";
        public static String F="0";
        public static String G="0";
        public static String H="0";
        public static String I="0";
        public static String J="0";
        public static String K = "0";
        public static String L = "0";
        public static String M = "0";
        public static String N = "0";
        public static String O = "0";
        public static String P = "0";
        public static String Q = "0";
        public static String R = "0";
        public static String S = "0";
        public static String T = "0";
        public static String U = "0";
        public static String V = "0";
        public static String W = "0";
        public static String X = "0";
        public static String Y = "0";
        public static String Z = "0";

        public static double Calcular(String Operacion)
        {
            string CaracteresInvalidos = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string Letter = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();
            // Runs the substitution once per letter, 26 passes, with one more after the loop. A
            // chain of variables that point to one another therefore resolves if it ends within
            // those 27 passes, and any letter left after them is reported as infinite recursion.
            foreach (char letra in CaracteresInvalidos)
            {
                Operacion = Reemplazar(Operacion);
            }
            Operacion = Reemplazar(Operacion);
            foreach (char letra in Operacion)
            {
                if (CaracteresInvalidos.IndexOf(letra) != -1)
                {
                    throw new Exception("Se han detectado condiciones de recursividad infinita. \r\nVerifique los valores de la Operación y de los Parámetros");
                }
            }
            // Only the net count of parentheses is checked here, so every expression must have as
            // many '(' as ')'.
            int Parantesis = 0;
            foreach (char letra in Operacion)
            {
                if (letra == '(')
                    Parantesis += 1;
                if (letra == ')')
                    Parantesis -= 1;
            }
            if (Parantesis != 0)
            {
                throw new Exception("Se ha detectado una incoherencia en la cantidad de paréntesis. \r\nVerifique los valores de la Operación y de los Parámetros");
            }
            // Adjacent groups multiply: after substitution "AB" with A="2" and B="3" becomes
            // "(2)(3)" and then "(2)*(3)".
            Operacion = Operacion.Replace(")(", ")*(");
            string CaracteresValidos = "0123456789+-*/^√~()" + Letter;
            foreach (char letra in Operacion)
            {
                if (CaracteresValidos.IndexOf(letra) == -1)
                {
                    throw new Exception("Se han detectado caracteres inválidos. \r\nVerifique los valores de la Operación y de los Parámetros");
                }
            }
            return Resolver(Operacion);
        }

        internal static double Resolver(String Operacion)
        {
            double Resultado = 0;
            // Strips one pair of outer parentheses only if they enclose the whole text. For
            // "(1+2)" the inner text "1+2" is evaluated, but for "(1)+(2)" the inner "1)+(2" drops
            // below depth zero, so the parentheses are put back.
            if (Operacion.StartsWith("(") & Operacion.EndsWith(")"))
            {
                Operacion = Operacion.Substring(1, Operacion.Length - 2);
                int paren = 0;
                Boolean SeBorra = true;
                foreach (char currCh in Operacion)
                {
                    if (currCh == '(')
                        paren++;
                    if (currCh == ')')
                    {
                        paren--;
                        if (paren < 0)
                        {
                            SeBorra = false;
                        }
                    }
                }
                if (SeBorra)
                    return Resolver(Operacion);
                else
                    Operacion = "(" + Operacion + ")";
            }

            // Text with no operator and no parenthesis is a plain number, parsed with the current
            // culture.
            if (Operacion.IndexOf('+') == -1 & Operacion.IndexOf('-') == -1 & Operacion.IndexOf('*') == -1 & Operacion.IndexOf('/') == -1 & Operacion.IndexOf('^') == -1 & Operacion.IndexOf('√') == -1 & Operacion.IndexOf('~') == -1 & Operacion.IndexOf('(') == -1 & Operacion.IndexOf(')') == -1)
            {
                if (Operacion != "")
                {
                    try
                    {
                        Resultado = System.Convert.ToDouble(Operacion);
                    }
                    catch { Resultado = 0; }
                }
                else
                {
                    Resultado = 0;
                }
            }
            else
            {
                // MasMenos holds the sign of each term and starts with +1 for the first term. It
                // always has exactly one more entry than there are top-level + and - signs that
                // split terms (a sign right after * / ^ √ belongs to the operand), which
                // keeps it aligned with Ops.
                int parent = 0;
                List<string> Ops = new List<string>();
                List<double> MasMenos = new List<double>();
                string opActual = "";
                MasMenos.Add(1);
                foreach (char currChar in Operacion)
                {
                    if (currChar == '(')
                        parent += 1;
                    if (currChar == ')')
                        parent -= 1;
                    if ((currChar == '+' | currChar == '-') & parent == 0 & (opActual == "" || "*/^√".IndexOf(opActual[opActual.Length - 1]) == -1))
                    {
                        Ops.Add(opActual);
                        // Builds "+1" or "-1" from the sign character, giving the multiplier for
                        // the term that follows.
                        MasMenos.Add(System.Convert.ToDouble(currChar.ToString() + "1"));
                        opActual = "";
                    }
                    else
                    {
                        opActual += currChar.ToString();
                    }
                }
                Ops.Add(opActual);
                // Example: "-3" splits into Ops ["", "3"] with MasMenos [1, -1], which gives 1*0 +
                // -1*3 = -3.
                if (Ops.Count > 1)
                {
                    for (int IndiceOp = 0; IndiceOp < Ops.Count; IndiceOp++)
                    {
                        Resultado += MasMenos[IndiceOp] * Resolver(Ops[IndiceOp]);
                    }
                }
                else
                {
                    // A single term is folded left to right, with * / ^ √ ~ all at one level and
                    // no precedence among them. For example, "2*-3" gives 2, then 2*(-3) = -6, and
                    // "2*3^2" gives (2*3)^2 = 36.
                    int parent2 = 0;
                    string Operandos = "/*^√~";
                    string OpActual = "";
                    string OpActual2 = "";
                    foreach (char currChar in opActual)
                    {
                        if (currChar == '(')
                            parent2 += 1;
                        if (currChar == ')')
                            parent2 -= 1;
                        // Only operators outside parentheses split the term; OpActual gathers the
                        // operand and OpActual2 holds the operator waiting to be applied to it.
                        if (Operandos.Contains(currChar.ToString()) & parent2 == 0)
                        {
                            if (OpActual2 == "")
                            {
                                Resultado = Resolver(OpActual);
                            }
                            else
                            {
                                switch (OpActual2)
                                {
                                    case "*":
                                        Resultado *= Resolver(OpActual);
                                        break;
                                    case "/":
                                        Resultado /= Resolver(OpActual);
                                        break;
                                    case "^":
                                        Resultado = Math.Pow(Resultado, Resolver(OpActual));
                                        break;
                                    case "√":
                                        // a√b is the b-th root of a, computed as a^(1/b): "8√3"
                                        // gives 2.
                                        Resultado = Math.Pow(Resultado, (1 / Resolver(OpActual)));
                                        break;
                                    case "~":
                                        // ~ negates the value gathered so far and does not
                                        // evaluate the text after it: "5~" gives -5.
                                        Resultado = Resultado * -1;
                                        break;

                                }
                            }
                            OpActual = "";
                            OpActual2 = currChar.ToString();

                        }
                        else
                        {
                            OpActual += currChar.ToString();
                        }
                    }
                    if (OpActual2 == "")
                    {
                        // The term holds operator characters only inside parentheses, as in
                        // "(1+2)3" or "2(3)", so no top-level operator joins its parts and it
                        // cannot be evaluated.
                        if (OpActual == Operacion)
                            throw new Exception("Se ha detectado una expresión sin operador entre sus términos. \r\nVerifique los valores de la Operación y de los Parámetros");
                        Resultado = Resolver(OpActual);
                    }
                    else
                    {
                        switch (OpActual2)
                        {
                            case "*":
                                Resultado *= Resolver(OpActual);
                                break;
                            case "/":
                                Resultado /= Resolver(OpActual);
                                break;
                            case "^":
                                Resultado = Math.Pow(Resultado, Resolver(OpActual));
                                break;
                            case "√":
                                Resultado = Math.Pow(Resultado, (1 / Resolver(OpActual)));
                                break;
                            case "~":
                                Resultado = Resultado * -1;
                                break;
                        }
                    }
                }
            }
            return Resultado;
        }

        /// <summary>
        /// Uppercases the text, then replaces each letter in alphabetical order with its field's
        /// value in parentheses. A value inserted for an earlier letter that refers to a later
        /// letter is expanded in the same pass; a reference to an earlier letter waits for the next
        /// pass. Example: with A="B+1" and B="2", "A*2" becomes "(B+1)*2" and then "((2)+1)*2".
        /// </summary>
        internal static String Reemplazar(String Operacion)
        {
            String OperacionAEnviar = Operacion;
            OperacionAEnviar = OperacionAEnviar.ToUpper();
            OperacionAEnviar = OperacionAEnviar.Replace("A", "(" + A.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("B", "(" + B.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("C", "(" + C.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("D", "(" + D.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("E", "(" + E.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("F", "(" + F.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("G", "(" + G.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("H", "(" + H.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("I", "(" + I.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("J", "(" + J.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("K", "(" + K.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("L", "(" + L.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("M", "(" + M.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("N", "(" + N.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("O", "(" + O.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("P", "(" + P.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("Q", "(" + Q.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("R", "(" + R.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("S", "(" + S.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("T", "(" + T.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("U", "(" + U.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("V", "(" + V.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("W", "(" + W.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("X", "(" + X.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("Y", "(" + Y.ToUpper() + ")");
            OperacionAEnviar = OperacionAEnviar.Replace("Z", "(" + Z.ToUpper() + ")");

            OperacionAEnviar = OperacionAEnviar.ToUpper();

            return OperacionAEnviar;
        }
    }
}
