/*
 * Checks the native layout of SPropValue. It also checks that every BaseException subclass, built
 * through both its parameterless and inner-exception constructors, has an ID that StringResources
 * resolves to non-empty text.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using GUIWorker.Exceptions;
using GUIWorker.Utils;
using PelneTec.Verify.Common.Resources;
using Xunit;

namespace Tests
{
    public class GUIWorkerExceptionsTests
    {
        [Fact]
        public void SPropValueMarshalsAsMapiNeeds()
        {
            // 16 bytes with Value at offset 8: a 4-byte tag, 4 bytes of padding, then the 8-byte
            // value union MAPI expects.
            Assert.Equal(16, Marshal.SizeOf(typeof(SPropValue)));
            Assert.Equal(8, (int)Marshal.OffsetOf(typeof(SPropValue), "Value"));
        }

        [Fact]
        public void EveryExceptionIdResolvesInMessageTable()
        {
            var types = typeof(BaseException).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseException))).ToList();
            // Adding or removing a subclass changes this count and fails the test until the number
            // is updated.
            Assert.Equal(8, types.Count);
            foreach (Type type in types)
            {
                foreach (Type[] parameters in new[] { Type.EmptyTypes, new[] { typeof(Exception) } })
                {
                    // Constructors may be non-public; a missing one gives null, and the Invoke
                    // call then fails.
                    ConstructorInfo constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
                    object[] arguments = parameters.Length == 0 ? new object[0] : new object[] { new Exception() };
                    var exception = (BaseException)constructor.Invoke(arguments);
                    Assert.False(string.IsNullOrEmpty(StringResources.ResourceManager.GetString(exception.ID)), type.Name);
                }
            }
            Assert.Equal("FTPError_Explorer_Exp", new FTPExplorerException().ID);
        }
    }
}
