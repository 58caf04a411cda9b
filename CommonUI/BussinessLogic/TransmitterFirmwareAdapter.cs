using System;
using System.Linq;
using System.Text;
using CommonUI.Interfaces;
using CommonUI.Models;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// The payload of a GetID reply: ASCII fields separated by ';' in the order Model,
    /// HubFirmwareVersion, FrFirmwareVersion, EeVersion, PCBVersion, SerialNumber, DateCode,
    /// TotalHours. Fields the reply leaves out stay null.
    /// </summary>
    public class TransmitterFirmwareAdapter : IAdapter
    {
        private const char Separator = ';';

        public object ToCommandData(object model)
        {
            var fw = (TransmitterFirmware)model;
            string text = string.Join(Separator.ToString(), new[] { fw.Model, fw.HubFirmwareVersion, fw.FrFirmwareVersion, fw.EeVersion, fw.PCBVersion, fw.SerialNumber, fw.DateCode, fw.TotalHours }.Select(f => f ?? string.Empty));
            return Encoding.ASCII.GetBytes(text);
        }

        public object ToModel(object commandData)
        {
            var bytes = commandData as byte[] ?? Array.Empty<byte>();
            string[] fields = Encoding.ASCII.GetString(bytes).TrimEnd('\0').Split(Separator);
            string Field(int i) => i < fields.Length && fields[i].Length > 0 ? fields[i] : null;

            return new TransmitterFirmware
            {
                Model = Field(0),
                HubFirmwareVersion = Field(1),
                FrFirmwareVersion = Field(2),
                EeVersion = Field(3),
                PCBVersion = Field(4),
                SerialNumber = Field(5),
                DateCode = Field(6),
                TotalHours = Field(7)
            };
        }
    }
}
