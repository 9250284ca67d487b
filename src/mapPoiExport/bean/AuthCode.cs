/*
 * Represents an authorization code and its time, and checks whether the code belongs to this
 * machine.
 */
using mapPoiExport.util;
using System;

namespace mapPoiExport.bean
{
    /// <summary>
    /// 授权码
    /// </summary>
    public class AuthCode
    {
        public string Code { get => code; set => code = value; }

        public string Time { get => time; set => time = value; }

        private string code;

        private string time;

        /// <summary>
        /// Hashes Time, then the machine code, then Time again with Md5Util.Encrypt, and compares
        /// the result to Code with case-sensitive Equals; a null Code gives false, and a null Time
        /// counts as empty in the concatenation.
        /// </summary>
        public Boolean verify() {
            string machineCode= MachineCode.GetMachineCodeString();
            string verifyMd5= Md5Util.Encrypt(Time + machineCode + Time);
            return verifyMd5.Equals(Code);
        }
   
    }
}
