using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Extensions;
using ZalvoLio.Navigation;
using ZalvoLio.StateManagement;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Visitors;
using UnityEngine;

namespace ZalvoLio {
    namespace Venus {
        
    }
}
