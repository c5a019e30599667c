/*
 * Declares a managed view of a native Direct3D 9 device's COM method table, so code in this
 * assembly can call the device directly through a runtime callable wrapper. The GUID attribute
 * names the interface that a cast asks for through QueryInterface. IUnknown-based binding maps
 * each method, in declaration order, to the vtable slot after IUnknown's three methods. Methods
 * without PreserveSig have a failing HRESULT turned into a thrown exception. Methods with
 * PreserveSig return the native value untouched. Native structs and interfaces cross as raw IntPtr
 * values, so the caller owns their memory and reference counts.
 */
using System;
using System.Runtime.InteropServices;

namespace Alvanor.STOPViz.Hoops
{
	/// <summary>
	/// The runtime matches members to native slots by position, not by name or signature text.
	/// Inserting, removing or reordering any declaration shifts every later slot, so calls would
	/// land on the wrong native function without any error from the runtime.
	/// </summary>
	[ComImportAttribute]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[GuidAttribute("D0223B96-BF7A-43fd-92BD-A43B0D82B9EB")]
	internal interface IDirect3DDevice9
	{
		/// <summary>
		/// PreserveSig returns the device-state code as a plain int rather than throwing, so
		/// callers can read lost or not-reset states as ordinary results and branch on them.
		/// </summary>
		[PreserveSig]
		int TestCooperativeLevel();
		/// <summary>
		/// The native method returns a count rather than an HRESULT, so PreserveSig keeps the
		/// runtime from reading that count as a status code.
		/// </summary>
		[PreserveSig]
		UInt32 GetAvailableTextureMem();
		/// <summary>
		/// Lacking PreserveSig, any failure code from these calls surfaces as a COMException
		/// carrying the HRESULT, so callers need try/catch rather than checking the int.
		/// </summary>
		int EvictManagedResources();
		/// <summary>
		/// Interface pointers returned through out IntPtr are not wrapped or reference-counted by
		/// the runtime; under COM rules the caller owns one reference and must release it, for
		/// example with Marshal.Release.
		/// </summary>
		int GetDirect3D(out IntPtr ppD3D9);
		/// <summary>
		/// IntPtr struct parameters expect caller-allocated native memory at least as large as the
		/// native struct, such as a buffer from Marshal.AllocHGlobal, which the caller frees after
		/// reading.
		/// </summary>
		int GetDeviceCaps(IntPtr pCaps);
		int GetDisplayMode(UInt32 iSwapChain, IntPtr pMode);
		int GetCreationParameters(IntPtr pParameters);
		int SetCursorProperties(UInt32 XHotSpot, UInt32 YHotSpot, IntPtr pCursorBitmap);
		/// <summary>
		/// The native method returns nothing, so PreserveSig keeps the runtime from expecting an
		/// HRESULT to check, and no failure can be reported from this call.
		/// </summary>
		[PreserveSig]
		void SetCursorPosition(Int32 X, Int32 Y, UInt32 Flags);
		[PreserveSig]
		int ShowCursor(Int32 bShow);
		/// <summary>
		/// Swap-chain and back-buffer objects come back as raw pointers; each must be released by
		/// the caller before the device is reset or released, or the references stay outstanding.
		/// </summary>
		int CreateAdditionalSwapChain(IntPtr pPresentationParameters, out IntPtr pSwapChain);
		int GetSwapChain(UInt32 iSwapChain, out IntPtr pSwapChain);
		[PreserveSig]
		UInt32 GetNumberOfSwapChains();
		int Reset(IntPtr pPresentationParameters);
		int Present(IntPtr pSourceRect, IntPtr pDestRect, IntPtr hDestWindowOverride, IntPtr pDirtyRegion);
		int GetBackBuffer(UInt32 iSwapChain, UInt32 iBackBuffer, UInt32 Type, out IntPtr ppBackBuffer);
		int GetRasterStatus(UInt32 iSwapChain, IntPtr pRasterStatus);
		int SetDialogBoxMode(Int32 bEnableDialogs);
		[PreserveSig]
		void SetGammaRamp(UInt32 iSwapChain, UInt32 Flags, IntPtr pRamp);
		[PreserveSig]
		void GetGammaRamp(UInt32 iSwapChain, IntPtr pRamp);
		/// <summary>
		/// Format, Pool and Usage travel as raw UInt32 values, so callers pass the native
		/// enumeration numbers themselves; nothing here checks them, and a bad value shows up only
		/// as a failure HRESULT, thrown as an exception.
		/// </summary>
		int CreateTexture(UInt32 Width, UInt32 Height, UInt32 Levels, UInt32 Usage, UInt32 Format, UInt32 Pool, out IntPtr ppTexture, IntPtr pSharedHandle);
		int CreateVolumeTexture(UInt32 Width, UInt32 Height, UInt32 Depth, UInt32 Levels, UInt32 Usage, UInt32 Format, UInt32 Pool, out IntPtr ppVolumeTexture, IntPtr pSharedHandle);
		int CreateCubeTexture(UInt32 EdgeLength, UInt32 Levels, UInt32 Usage, UInt32 Format, UInt32 Pool, out IntPtr ppCubeTexture, IntPtr pSharedHandle);
		int CreateVertexBuffer(UInt32 Length, UInt32 Usage, UInt32 FVF, UInt32 Pool, out IntPtr ppVertexBuffer, IntPtr pSharedHandle);
		int CreateIndexBuffer(UInt32 Length, UInt32 Usage, UInt32 Format, UInt32 Pool, out IntPtr ppIndexBuffer, IntPtr pSharedHandle);
		int CreateRenderTarget(UInt32 Width, UInt32 Height, UInt32 Format, UInt32 MultiSample, UInt32 MultisampleQuality, Int32 Lockable, out IntPtr ppSurface, IntPtr pSharedHandle);
		int CreateDepthStencilSurface(UInt32 Width, UInt32 Height, UInt32 Format, UInt32 MultiSample, UInt32 MultisampleQuality, Int32 Discard, out IntPtr ppSurface, IntPtr pSharedHandle);
		int UpdateSurface(IntPtr pSourceSurface, IntPtr pSourceRect, IntPtr pDestinationSurface, IntPtr pDestPoint);
		int UpdateTexture(IntPtr pSourceTexture, IntPtr pDestinationTexture);
		int GetRenderTargetData(IntPtr pRenderTarget, IntPtr pDestSurface);
		int GetFrontBufferData(UInt32 iSwapChain, IntPtr pDestSurface);
		int StretchRect(IntPtr pSourceSurface, IntPtr pSourceRect, IntPtr pDestSurface, IntPtr pDestRect, UInt32 Filter);
		int ColorFill(IntPtr pSurface, IntPtr pRect, UInt32 color);
		int CreateOffscreenPlainSurface(UInt32 Width, UInt32 Height, UInt32 Format, UInt32 Pool, out IntPtr ppSurface, IntPtr pSharedHandle);
		int SetRenderTarget(UInt32 RenderTargetIndex, IntPtr pRenderTarget);
		int GetRenderTarget(UInt32 RenderTargetIndex, out IntPtr ppRenderTarget);
		int SetDepthStencilSurface(IntPtr pNewZStencil);
		int GetDepthStencilSurface(out IntPtr ppZStencilSurface);
		int BeginScene();
		int EndScene();
		/// <summary>
		/// Count gives how many rectangles pRects points to, and Z is a 32-bit float passed by
		/// value, matching the native float slot.
		/// </summary>
		int Clear(UInt32 Count, IntPtr pRects, UInt32 Flags, UInt32 Color, float Z, UInt32 Stencil);
		int SetTransform(UInt32 State, IntPtr pMatrix);
		int GetTransform(UInt32 State, IntPtr pMatrix);
		int MultiplyTransform(UInt32 State, IntPtr pMatrix);
		int SetViewport(IntPtr pViewport);
		int GetViewport(IntPtr pViewport);
		int SetMaterial(IntPtr pMaterial);
		int GetMaterial(IntPtr pMaterial);
		int SetLight(UInt32 Index, IntPtr light);
		int GetLight(UInt32 Index, IntPtr light);
		int LightEnable(UInt32 Index, Int32 Enable);
		int GetLightEnable(UInt32 Index, IntPtr pEnable);
		int SetClipPlane(UInt32 Index, IntPtr pPlane);
		int GetClipPlane(UInt32 Index, IntPtr pPlane);
		int SetRenderState(UInt32 State, UInt32 Value);
		int GetRenderState(UInt32 State, IntPtr pValue);
		int CreateStateBlock(UInt32 Type, out IntPtr ppSB);
		int BeginStateBlock();
		int EndStateBlock(out IntPtr ppSB);
		int SetClipStatus(IntPtr pClipStatus);
		int GetClipStatus(IntPtr pClipStatus);
		int GetTexture(UInt32 Stage, out IntPtr ppTexture);
		int SetTexture(UInt32 Stage, IntPtr pTexture);
		int GetTextureStageState(UInt32 Stage, UInt32 Type, IntPtr pValue);
		int SetTextureStageState(UInt32 Stage, UInt32 Type, UInt32 Value);
		int GetSamplerState(UInt32 Sampler, UInt32 Type, IntPtr pValue);
		int SetSamplerState(UInt32 Sampler, UInt32 Type, UInt32 Value);
		int ValidateDevice(IntPtr pNumPasses);
		int SetPaletteEntries(UInt32 PaletteNumber, IntPtr pEntries);
		int GetPaletteEntries(UInt32 PaletteNumber, IntPtr pEntries);
		int SetCurrentTexturePalette(UInt32 PaletteNumber);
		int GetCurrentTexturePalette(IntPtr PaletteNumber);
		int SetScissorRect(IntPtr pRect);
		int GetScissorRect(IntPtr pRect);
		int SetSoftwareVertexProcessing(Int32 bSoftware);
		/// <summary>
		/// The BOOL result comes back as the raw int under PreserveSig: zero means false and any
		/// nonzero value means true.
		/// </summary>
		[PreserveSig]
		int GetSoftwareVertexProcessing();
		int SetNPatchMode(float nSegments);
		/// <summary>
		/// PreserveSig is what lets the float come straight back as the method's return value
		/// instead of being treated as a status code.
		/// </summary>
		[PreserveSig]
		float GetNPatchMode();
		int DrawPrimitive(UInt32 PrimitiveType, UInt32 StartVertex, UInt32 PrimitiveCount);
		int DrawIndexedPrimitive(UInt32 y, Int32 BaseVertexIndex, UInt32 MinVertexIndex, UInt32 NumVertices, UInt32 startIndex, UInt32 primCount);
		int DrawPrimitiveUP(UInt32 PrimitiveType, UInt32 PrimitiveCount, IntPtr pVertexStreamZeroData, UInt32 VertexStreamZeroStride);
		int DrawIndexedPrimitiveUP(UInt32 PrimitiveType, UInt32 MinVertexIndex, UInt32 NumVertices, UInt32 PrimitiveCount, IntPtr pIndexData, UInt32 IndexDataFormat, IntPtr pVertexStreamZeroData, UInt32 VertexStreamZeroStride);
		int ProcessVertices(UInt32 SrcStartIndex, UInt32 DestIndex, UInt32 VertexCount, IntPtr pDestBuffer, IntPtr pVertexDecl, UInt32 Flags);
		int CreateVertexDeclaration(IntPtr pVertexElements, out IntPtr ppDecl);
		int SetVertexDeclaration(IntPtr pDecl);
		int GetVertexDeclaration(out IntPtr ppDecl);
		int SetFVF(UInt32 FVF);
		int GetFVF(IntPtr pFVF);
		int CreateVertexShader(IntPtr pFunction, out IntPtr ppShader);
		int SetVertexShader(IntPtr pShader);
		int GetVertexShader(out IntPtr ppShader);
		/// <summary>
		/// These members bind by their slot position, so they reach their native functions as long
		/// as they keep this place in the order, whatever their names.
		/// </summary>
		int SetVertexShaderantF(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4fCount);
		int GetVertexShaderantF(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4fCount);
		int SetVertexShaderantI(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4iCount);
		int GetVertexShaderantI(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4iCount);
		int SetVertexShaderantB(UInt32 StartRegister, IntPtr pantData, UInt32 BoolCount);
		int GetVertexShaderantB(UInt32 StartRegister, IntPtr pantData, UInt32 BoolCount);
		int SetStreamSource(UInt32 StreamNumber, IntPtr pStreamData, UInt32 OffsetInBytes, UInt32 Stride);
		int GetStreamSource(UInt32 StreamNumber, out IntPtr ppStreamData, IntPtr pOffsetInBytes, IntPtr pStride);
		int SetStreamSourceFreq(UInt32 StreamNumber, UInt32 Setting);
		int GetStreamSourceFreq(UInt32 StreamNumber, IntPtr pSetting);
		int SetIndices(IntPtr pIndexData);
		int GetIndices(out IntPtr ppIndexData);
		int CreatePixelShader(IntPtr pFunction, out IntPtr ppShader);
		int SetPixelShader(IntPtr pShader);
		int GetPixelShader(out IntPtr ppShader);
		int SetPixelShaderantF(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4fCount);
		int GetPixelShaderantF(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4fCount);
		int SetPixelShaderantI(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4iCount);
		int GetPixelShaderantI(UInt32 StartRegister, IntPtr pantData, UInt32 Vector4iCount);
		int SetPixelShaderantB(UInt32 StartRegister, IntPtr pantData, UInt32 BoolCount);
		int GetPixelShaderantB(UInt32 StartRegister, IntPtr pantData, UInt32 BoolCount);
		int DrawRectPatch(UInt32 Handle, IntPtr pNumSegs, IntPtr pRectPatchInfo);
		int DrawTriPatch(UInt32 Handle, IntPtr pNumSegs, IntPtr pTriPatchInfo);
		int DeletePatch(UInt32 Handle);
		int CreateQuery(UInt32 Type, out IntPtr ppQuery);
		int SetConvolutionMonoKernel(UInt32 width, UInt32 height, IntPtr rows, IntPtr columns);
		int ComposeRects(IntPtr pSrc, IntPtr pDst, IntPtr pSrcRectDescs, UInt32 NumRects, IntPtr pDstRectDescs, UInt32 Operation, Int32 Xoffset, Int32 Yoffset);
		/// <summary>
		/// These slots follow every earlier one, so they work only on an object whose vtable is
		/// long enough to hold them; the GUID cast does not check the table's length.
		/// </summary>
		int PresentEx(IntPtr pSourceRect, IntPtr pDestRect, IntPtr hDestWindowOverride, IntPtr pDirtyRegion, UInt32 dwFlags);
		int GetGPUThreadPriority(IntPtr pPriority);
		int SetGPUThreadPriority(Int32 Priority);
		int WaitForVBlank(UInt32 iSwapChain);
		int CheckResourceResidency(IntPtr pResourceArray, Int32 NumResources);
		int SetMaximumFrameLatency(UInt32 MaxLatency);
		int GetMaximumFrameLatency(IntPtr pMaxLatency);
		int CheckDeviceState(IntPtr hDestinationWindow);
		/// <summary>
		/// Each of these takes the same leading arguments as its counterpart earlier in the
		/// interface plus a trailing Usage value, and the argument order must match the native slot
		/// exactly.
		/// </summary>
		int CreateRenderTargetEx(UInt32 Width, UInt32 Height, UInt32 Format, UInt32 MultiSample, UInt32 MultisampleQuality, Int32 Lockable, out IntPtr ppSurface, IntPtr pSharedHandle, UInt32 Usage);
		int CreateOffscreenPlainSurfaceEx(UInt32 Width, UInt32 Height, UInt32 Format, UInt32 Pool, out IntPtr ppSurface, IntPtr pSharedHandle, UInt32 Usage);
		int CreateDepthStencilSurfaceEx(UInt32 Width, UInt32 Height, UInt32 Format, UInt32 MultiSample, UInt32 MultisampleQuality, Int32 Discard, out IntPtr ppSurface, IntPtr pSharedHandle, UInt32 Usage);
		int ResetEx(IntPtr pPresentationParameters, IntPtr pFullscreenDisplayMode);
		/// <summary>
		/// Mode and rotation are written into caller-supplied native buffers, and pRotation needs
		/// its own allocation separate from pMode.
		/// </summary>
		int GetDisplayModeEx(UInt32 iSwapChain, IntPtr pMode, IntPtr pRotation);
	}
}
