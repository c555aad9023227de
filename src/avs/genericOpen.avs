DirectShowSource("<%inputfile%>", fps=<%framerate%>, audio=false)
LanczosResize(<%width%>,<%height%>)
ConvertToYV12()
