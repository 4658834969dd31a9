using System.Resources;
using System.Runtime.InteropServices;

[assembly: Guid("ce3409b2-2f0d-4f48-9362-f7bc143acb09")]

[assembly: NeutralResourcesLanguage("pt-BR")]
