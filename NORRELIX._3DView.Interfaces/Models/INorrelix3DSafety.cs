/*
 * Disposable bridge that shows safety areas, volumes, point sets and TCP-with-point items in the
 * 3D view, resets highlighting, and exposes the safety geometry and a modified flag.
 */
using System;
using System.Collections.Generic;
using NORRELIX.Safety.Interfaces.Models;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface INorrelix3DSafety : IDisposable
    {
        void ResetHighlight();
        void ShowIn3D(IEnumerable<ISafetyArea> items);
        void ShowIn3D(IEnumerable<ISafetyVolume> items);
        void ShowIn3D(IEnumerable<ISafetySetOfPoint> items);
        void ShowIn3D(IEnumerable<ISafetyTcpAndPoint> items);

        ISafetyGeometry SafetyGeometry { get; }
        bool IsModified { get; set; }
    }
}
