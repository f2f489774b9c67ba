// [!output SAFE_CLASS_NAME].cpp : the ActiveMIL MFC application [!output SAFE_CLASS_NAME_UPPERCASE]
// Assembly GUID: [!output GUID_ASSEMBLY]
#include "stdafx.h"

BOOL C[!output SAFE_CLASS_NAME]App::InitInstance()
{
[!beginnot DIGITIZERDECLARE]
   m_Digitizer.Allocate();
   m_Image.SizeX = m_Digitizer.SizeX;
[!endnot DIGITIZERDECLARE]
[!beginnot NODIGITIZERDECLARE]
   m_Image.SizeX = 640;
[!endnot NODIGITIZERDECLARE]
   m_Image.Allocate();
   return TRUE;
}
