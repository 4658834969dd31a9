using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class ValidationHelper
    {
        /// <summary>
        /// A CPF is valid when it has 11 digits (dots and dash allowed), not all the same, and both
        /// check digits match.
        /// </summary>
        public static bool ValidaCPF(string cpf)
        {
            if (cpf == null)
                return false;
            string digitos = Regex.Replace(cpf.Trim(), @"[\.\-]", "");
            if (digitos.Length != 11 || !digitos.All(char.IsDigit) || digitos.Distinct().Count() == 1)
                return false;
            return DigitoCPF(digitos, 9) == digitos[9] - '0' && DigitoCPF(digitos, 10) == digitos[10] - '0';
        }

        private static int DigitoCPF(string digitos, int quantidade)
        {
            int soma = 0;
            for (int i = 0; i < quantidade; i++)
                soma += (digitos[i] - '0') * (quantidade + 1 - i);
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        /// <summary>
        /// An e-mail is valid when it is one local part, an @ and a domain with at least one dot,
        /// with no spaces.
        /// </summary>
        public static bool ValidaEMAIL(string email)
        {
            if (email == null)
                return false;
            return Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s\.]+$");
        }
    }
}
