/*
 * Converts secrets between SecureString and Base64 text protected by Windows DPAPI with the
 * current-user scope, so only the same Windows account can decrypt them. Text travels as UTF-16
 * bytes in both directions. DecryptString turns any failure into an empty SecureString.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace CostEstimateAssist
{
   public static class StringEncryption
   {
      /// <summary>
      /// Protect and Unprotect must receive the same entropy bytes. Changing them makes previously
      /// saved values fail to decrypt, which then yields empty strings.
      /// </summary>
      private static byte[] entropy = Encoding.Unicode.GetBytes("ENTROPY_PLACEHOLDER");

      public static string EncryptString(SecureString input)
      {
         return Convert.ToBase64String(
             ProtectedData.Protect(
                 Encoding.Unicode.GetBytes(ToInsecureString(input)),
                 entropy,
                 DataProtectionScope.CurrentUser));
      }

      public static SecureString DecryptString(this string encryptedData)
      {
         try
         {
            byte[] decryptedData = ProtectedData.Unprotect(
                Convert.FromBase64String(encryptedData),
                entropy,
                DataProtectionScope.CurrentUser);
            SecureString decryptedSecureString = ToSecureString(decryptedData);
            // Clears the plaintext bytes once they have been copied into the SecureString.
            ZeroBuffer(decryptedData);
            return decryptedSecureString;
         }
         catch
         {
            return new SecureString();
         }
      }

      public static void ZeroBuffer(byte[] buffer)
      {
         if (null != buffer)
         {
            for (int i = 0; i < buffer.Length; ++i)
            {
               buffer[i] = 0;
            }
         }
      }

      public static SecureString ToSecureString(byte[] data)
      {
         SecureString secure = new SecureString();
         if (null != data)
         {
            // Reads two bytes per char to match Encoding.Unicode. For example, the bytes 61 00 62
            // 00 become 'a' and then 'b'.
            for (int i = 0; i < data.Length; i += 2)
            {
               secure.AppendChar(BitConverter.ToChar(data, i));
            }
         }
         return secure;
      }

      public static SecureString ToSecureString(string input)
      {
         SecureString secure = new SecureString();
         foreach (char c in input)
         {
            secure.AppendChar(c);
         }
         secure.MakeReadOnly();
         return secure;
      }

      public static string ToInsecureString(this SecureString input)
      {
         IntPtr ptr = Marshal.SecureStringToBSTR(input);
         try
         {
            return Marshal.PtrToStringBSTR(ptr);
         }
         finally
         {
            // ZeroFreeBSTR clears the unmanaged copy before freeing it. Because it sits in the
            // finally block, it runs even if the conversion throws.
            Marshal.ZeroFreeBSTR(ptr);
         }
      }
   }
}
