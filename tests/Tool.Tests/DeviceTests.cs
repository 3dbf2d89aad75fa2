using System;
using System.IO;
using DwrUtility;
using Microsoft.Win32;
using Tool.Common;
using Xunit;

namespace Tool.Tests
{
    /// <summary>
    /// Works on the program's own device stores (the temp file and the registry value) and puts back
    /// what they held before.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        private readonly string _k;
        private readonly string _p;
        private readonly string _file;
        private readonly byte[] _fileData;
        private readonly string _regData;
        private readonly Guid _ev;

        public DeviceTests()
        {
            Yrjq.A(out _k, out _p);
            _file = Path.GetTempPath().Combine(_k.ToMd5());
            _fileData = File.Exists(_file) ? File.ReadAllBytes(_file) : null;
            _regData = Reg();
            _ev = Evvc.P;
            DeleteFile();
            DeleteReg();
        }

        public void Dispose()
        {
            DeleteFile();
            DeleteReg();
            if (_fileData != null)
            {
                File.WriteAllBytes(_file, _fileData);
            }
            if (_regData != null)
            {
                EsrUtility.A(Lsnr.Jv, _k, _regData);
            }
            Evvc.P = _ev;
            Gate.Close();
        }

        private string Reg()
        {
            using (RegistryKey r = Registry.CurrentUser.OpenSubKey(Lsnr.Jv))
            {
                return r?.GetValue(_k) as string;
            }
        }

        private void DeleteReg()
        {
            using (RegistryKey r = Registry.CurrentUser.OpenSubKey(Lsnr.Jv, true))
            {
                r?.DeleteValue(_k, false);
            }
        }

        private void DeleteFile()
        {
            if (File.Exists(_file))
            {
                File.Delete(_file);
            }
        }

        [Fact]
        public void CreatedOnFirstRunAndReadBackUnchanged()
        {
            Assert.False(Rbea.A(_k, _p, out _));
            Evvc.P = Guid.Empty;
            Dhvz.A();
            Guid g = Evvc.P;
            Assert.NotEqual(Guid.Empty, g);
            Assert.True(File.Exists(_file));
            Assert.NotNull(Reg());
            Evvc.P = Guid.Empty;
            Dhvz.A();
            Assert.Equal(g, Evvc.P);
        }

        [Fact]
        public void ReadBackFromEitherStore()
        {
            Assert.True(Dhvz.B(out Guid g));
            Assert.True(Iexn.A(_k, _p, out Guid g1));
            Assert.True(Mdwx.A(_k, _p, out Guid g2));
            Assert.Equal(g, g1);
            Assert.Equal(g, g2);
            byte[] f = File.ReadAllBytes(_file);

            DeleteFile();
            Assert.True(Dhvz.B(out Guid g3));
            Assert.Equal(g, g3);
            Assert.False(File.Exists(_file));

            File.WriteAllBytes(_file, f);
            DeleteReg();
            Assert.True(Dhvz.B(out Guid g4));
            Assert.Equal(g, g4);
            Assert.Null(Reg());
        }

        [Fact]
        public void GarbageInAStoreIsNotTakenForACode()
        {
            Assert.True(Dhvz.B(out Guid g));
            File.WriteAllText(_file, "garbage");
            Assert.True(Dhvz.B(out Guid g1));
            Assert.Equal(g, g1);

            EsrUtility.A(Lsnr.Jv, _k, "garbage");
            Assert.False(Rbea.A(_k, _p, out _));
            Assert.True(Dhvz.B(out Guid g2));
            Assert.NotEqual(Guid.Empty, g2);
            Assert.NotEqual(g, g2);
            Assert.True(Iexn.A(_k, _p, out Guid g3));
            Assert.True(Mdwx.A(_k, _p, out Guid g4));
            Assert.Equal(g2, g3);
            Assert.Equal(g2, g4);
        }
    }
}
